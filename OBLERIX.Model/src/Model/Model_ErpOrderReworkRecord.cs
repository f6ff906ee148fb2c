/*
 * A serializable log row for one rework on an order, holding the order number and vice number, an
 * int rework type and id, a reason, a remark, and who created it and when. Unlike the other order
 * records here, the keys are named Orr_OrderNumber and Orr_OrderViceNumber, so mapping by name
 * from an OrdNumber property needs explicit handling.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderReworkRecord
	{
        public Model_ErpOrderReworkRecord(){}	
			
		private int _id;
		public int ID
		{
		    get{ return _id; }		
			set{ _id = value;}
		} 		
		
		private string _orr_ordernumber;
		public string Orr_OrderNumber
		{
		    get{ return _orr_ordernumber; }		
			set{ _orr_ordernumber = value;}
		} 		
		
		private string _orr_ordervicenumber;
		public string Orr_OrderViceNumber
		{
		    get{ return _orr_ordervicenumber; }		
			set{ _orr_ordervicenumber = value;}
		} 		
		
		/// <summary>
		/// Orr_ReworkType and Orr_ReworkID are plain ints that default to 0, and nothing here
		/// checks what row or code they refer to.
		/// </summary>
		private int _orr_reworktype;
		public int Orr_ReworkType
		{
		    get{ return _orr_reworktype; }		
			set{ _orr_reworktype = value;}
		} 		
		
		private int _orr_reworkid;
		public int Orr_ReworkID
		{
		    get{ return _orr_reworkid; }		
			set{ _orr_reworkid = value;}
		} 		
		
		private string _orr_reworkreason;
		public string Orr_ReworkReason
		{
		    get{ return _orr_reworkreason; }		
			set{ _orr_reworkreason = value;}
		} 		
		
		private string _orr_reworkremark;
		public string Orr_ReworkRemark
		{
		    get{ return _orr_reworkremark; }		
			set{ _orr_reworkremark = value;}
		} 		
		
		private System.DateTime _orr_createdatetime;
		public System.DateTime Orr_CreateDatetime
		{
		    get{ return _orr_createdatetime; }		
			set{ _orr_createdatetime = value;}
		} 		
		
		private string _orr_createname;
		public string Orr_CreateName
		{
		    get{ return _orr_createname; }		
			set{ _orr_createname = value;}
		} 		
		
	}
}
