/*
 * Carries a purchase order with a purchase number, requisition details, purchaser, purchase status
 * and a set of approval fields. Statuses are free strings, so this class neither limits them to
 * known values nor ties the approval time to the approval status.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPurchaseOrder
	{
        public Model_ErpPurchaseOrder(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _pord_approvalname;
		public string Pord_ApprovalName
		{
		    get{ return _pord_approvalname; }
			set{ _pord_approvalname = value;}
		}
		
		private string _pord_approvalremark;
		public string Pord_ApprovalRemark
		{
		    get{ return _pord_approvalremark; }
			set{ _pord_approvalremark = value;}
		}
		
		private string _pord_approvalstatus;
		public string Pord_ApprovalStatus
		{
		    get{ return _pord_approvalstatus; }
			set{ _pord_approvalstatus = value;}
		}
		
		/// <summary>
		/// DateTime cannot be null here, so an order that was never approved still reads
		/// DateTime.MinValue by default.
		/// </summary>
		private System.DateTime _pord_approvaltime;
		public System.DateTime Pord_ApprovalTime
		{
		    get{ return _pord_approvaltime; }
			set{ _pord_approvaltime = value;}
		}
		
		private string _pord_purchasename;
		public string Pord_PurchaseName
		{
		    get{ return _pord_purchasename; }
			set{ _pord_purchasename = value;}
		}
		
		private string _pord_purchasenumber;
		public string Pord_PurchaseNumber
		{
		    get{ return _pord_purchasenumber; }
			set{ _pord_purchasenumber = value;}
		}
		
		private string _pord_purchasestatus;
		public string Pord_PurchaseStatus
		{
		    get{ return _pord_purchasestatus; }
			set{ _pord_purchasestatus = value;}
		}
		
		private string _pord_requisitionname;
		public string Pord_RequisitionName
		{
		    get{ return _pord_requisitionname; }
			set{ _pord_requisitionname = value;}
		}
		
		/// <summary>
		/// The requisition time and the approval time are independent, and nothing checks that
		/// approval comes after requisition.
		/// </summary>
		private System.DateTime _pord_requisitiontime;
		public System.DateTime Pord_RequisitionTime
		{
		    get{ return _pord_requisitiontime; }
			set{ _pord_requisitiontime = value;}
		}
		
	}
}
