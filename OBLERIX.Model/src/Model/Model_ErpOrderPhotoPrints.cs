/*
 * Serializable record of photo prints for one order number: the photo name, area and quantity,
 * then three groups of tracking fields for completion, rework and sending. Each group has a status
 * string and a time; rework and sending also have a name, rework a remark and sending a vendor.
 * Every property is a plain get/set over its own field, with no rule tying the statuses to each
 * other.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderPhotoPrints
	{
        public Model_ErpOrderPhotoPrints(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _opps_completedstatus;
		public string Opps_CompletedStatus
		{
		    get{ return _opps_completedstatus; }
			set{ _opps_completedstatus = value;}
		}
		
		/// <summary>
		/// Unset times read as DateTime.MinValue since DateTime cannot be null, and the same holds
		/// for the rework, send and update times.
		/// </summary>
		private System.DateTime _opps_completedtime;
		public System.DateTime Opps_CompletedTime
		{
		    get{ return _opps_completedtime; }
			set{ _opps_completedtime = value;}
		}
		
		private string _opps_ordernumber;
		public string Opps_OrderNumber
		{
		    get{ return _opps_ordernumber; }
			set{ _opps_ordernumber = value;}
		}
		
		private string _opps_photoarea;
		public string Opps_PhotoArea
		{
		    get{ return _opps_photoarea; }
			set{ _opps_photoarea = value;}
		}
		
		private string _opps_photoname;
		public string Opps_PhotoName
		{
		    get{ return _opps_photoname; }
			set{ _opps_photoname = value;}
		}
		
		/// <summary>
		/// An int with no range check, so zero or negative quantities are kept as given.
		/// </summary>
		private int _opps_photoquantity;
		public int Opps_PhotoQuantity
		{
		    get{ return _opps_photoquantity; }
			set{ _opps_photoquantity = value;}
		}
		
		private string _opps_reworkremark;
		public string Opps_ReworkRemark
		{
		    get{ return _opps_reworkremark; }
			set{ _opps_reworkremark = value;}
		}
		
		private string _opps_reworkstatus;
		public string Opps_ReworkStatus
		{
		    get{ return _opps_reworkstatus; }
			set{ _opps_reworkstatus = value;}
		}
		
		private System.DateTime _opps_reworktime;
		public System.DateTime Opps_ReworkTime
		{
		    get{ return _opps_reworktime; }
			set{ _opps_reworktime = value;}
		}
		
		private string _opps_reworname;
		public string Opps_ReworName
		{
		    get{ return _opps_reworname; }
			set{ _opps_reworname = value;}
		}
		
		private string _opps_sendname;
		public string Opps_SendName
		{
		    get{ return _opps_sendname; }
			set{ _opps_sendname = value;}
		}
		
		private string _opps_sendstatus;
		public string Opps_SendStatus
		{
		    get{ return _opps_sendstatus; }
			set{ _opps_sendstatus = value;}
		}
		
		private System.DateTime _opps_sendtime;
		public System.DateTime Opps_SendTime
		{
		    get{ return _opps_sendtime; }
			set{ _opps_sendtime = value;}
		}
		
		/// <summary>
		/// Belongs with the send fields; nothing here requires it when Opps_SendStatus is set.
		/// </summary>
		private string _opps_sendvendor;
		public string Opps_SendVendor
		{
		    get{ return _opps_sendvendor; }
			set{ _opps_sendvendor = value;}
		}
		
		private System.DateTime _opps_updatedatetime;
		public System.DateTime Opps_UpdateDateTime
		{
		    get{ return _opps_updatedatetime; }
			set{ _opps_updatedatetime = value;}
		}
		
		private string _opps_updatename;
		public string Opps_UpdateName
		{
		    get{ return _opps_updatename; }
			set{ _opps_updatename = value;}
		}
		
	}
}
