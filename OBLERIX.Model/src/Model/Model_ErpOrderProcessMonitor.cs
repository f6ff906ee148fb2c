/*
 * A serializable record for one process step on an order, keyed by Ordpm_Number and
 * Ordpm_ViceNumber, with a process type, a day count, a date, a remark, a log text and audit
 * stamps. Properties only store values and do not cross-check each other.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderProcessMonitor
	{
        public Model_ErpOrderProcessMonitor(){}	
			
		private int _id;
		public int ID
		{
		    get{ return _id; }		
			set{ _id = value;}
		} 		
		
		private string _ordpm_number;
		public string Ordpm_Number
		{
		    get{ return _ordpm_number; }		
			set{ _ordpm_number = value;}
		} 		
		
		private string _ordpm_vicenumber;
		public string Ordpm_ViceNumber
		{
		    get{ return _ordpm_vicenumber; }		
			set{ _ordpm_vicenumber = value;}
		} 		
		
		private string _ordpm_processtype;
		public string Ordpm_ProcessType
		{
		    get{ return _ordpm_processtype; }		
			set{ _ordpm_processtype = value;}
		} 		
		
		/// <summary>
		/// Ordpm_ProcessDays and Ordpm_ProcessDate are stored separately, and neither is computed
		/// from the other, so a caller who changes one must update the other if they are meant to
		/// agree.
		/// </summary>
		private int _ordpm_processdays;
		public int Ordpm_ProcessDays
		{
		    get{ return _ordpm_processdays; }		
			set{ _ordpm_processdays = value;}
		} 		
		
		private System.DateTime _ordpm_processdate;
		public System.DateTime Ordpm_ProcessDate
		{
		    get{ return _ordpm_processdate; }		
			set{ _ordpm_processdate = value;}
		} 		
		
		private string _ordpm_processremark;
		public string Ordpm_ProcessRemark
		{
		    get{ return _ordpm_processremark; }		
			set{ _ordpm_processremark = value;}
		} 		
		
		/// <summary>
		/// The log is a single string with no length limit or append logic here, so assigning it
		/// replaces any earlier text.
		/// </summary>
		private string _ordpm_processlog;
		public string Ordpm_ProcessLOG
		{
		    get{ return _ordpm_processlog; }		
			set{ _ordpm_processlog = value;}
		} 		
		
		private System.DateTime _ordpm_createdatetime;
		public System.DateTime Ordpm_CreateDateTime
		{
		    get{ return _ordpm_createdatetime; }		
			set{ _ordpm_createdatetime = value;}
		} 		
		
		private string _ordpm_createname;
		public string Ordpm_CreateName
		{
		    get{ return _ordpm_createname; }		
			set{ _ordpm_createname = value;}
		} 		
		
		private System.DateTime _ordpm_updatedatetime;
		public System.DateTime Ordpm_UpdateDateTime
		{
		    get{ return _ordpm_updatedatetime; }		
			set{ _ordpm_updatedatetime = value;}
		} 		
		
		private string _ordpm_updatename;
		public string Ordpm_UpdateName
		{
		    get{ return _ordpm_updatename; }		
			set{ _ordpm_updatename = value;}
		} 		
		
	}
}
