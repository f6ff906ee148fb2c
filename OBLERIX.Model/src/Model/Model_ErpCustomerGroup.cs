/*
 * Holds one customer group record. It carries a string group ID, owner, source and status, int
 * customer and group types, intent, loss type and reason, introducer, and order number. It also
 * has reminder event and time, transaction and recover times, a remark, and create/update stamps.
 * Properties are plain field pass-throughs with no checks. The int ID and the string
 * GP_CustomerGroupID are separate fields, and Model_ErpCustomerGroupMembers and
 * Model_ErpCustomersTrackRecord refer to groups through string group ID fields.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpCustomerGroup
	{
        public Model_ErpCustomerGroup(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _gp_belongspersonid;
		public string GP_BelongsPersonID
		{
		    get{ return _gp_belongspersonid; }
			set{ _gp_belongspersonid = value;}
		}
		
		private System.DateTime _gp_createdatetime;
		public System.DateTime GP_CreateDatetime
		{
		    get{ return _gp_createdatetime; }
			set{ _gp_createdatetime = value;}
		}
		
		private string _gp_createname;
		public string GP_CreateName
		{
		    get{ return _gp_createname; }
			set{ _gp_createname = value;}
		}
		
		/// <summary>
		/// A string that is separate from the int ID above; nothing here keeps it unique or derives
		/// it from ID.
		/// </summary>
		private string _gp_customergroupid;
		public string GP_CustomerGroupID
		{
		    get{ return _gp_customergroupid; }
			set{ _gp_customergroupid = value;}
		}
		
		private string _gp_customersource;
		public string GP_CustomerSource
		{
		    get{ return _gp_customersource; }
			set{ _gp_customersource = value;}
		}
		
		private string _gp_customerstatus;
		public string GP_CustomerStatus
		{
		    get{ return _gp_customerstatus; }
			set{ _gp_customerstatus = value;}
		}
		
		/// <summary>
		/// An int type code, unlike the string Cus_Type on Model_ErpCustomer; no set of valid codes
		/// is defined here, and unset reads 0.
		/// </summary>
		private int _gp_customertype;
		public int GP_CustomerType
		{
		    get{ return _gp_customertype; }
			set{ _gp_customertype = value;}
		}
		
		private string _gp_degreeofintent;
		public string GP_DegreeOfIntent
		{
		    get{ return _gp_degreeofintent; }
			set{ _gp_degreeofintent = value;}
		}
		
		private string _gp_dividedshop;
		public string GP_DividedShop
		{
		    get{ return _gp_dividedshop; }
			set{ _gp_dividedshop = value;}
		}
		
		private int _gp_grouptype;
		public int GP_GroupType
		{
		    get{ return _gp_grouptype; }
			set{ _gp_grouptype = value;}
		}
		
		private string _gp_introducercustomerid;
		public string GP_IntroducerCustomerID
		{
		    get{ return _gp_introducercustomerid; }
			set{ _gp_introducercustomerid = value;}
		}
		
		/// <summary>
		/// A flag kept as an int rather than a bool, so values other than 0 and 1 can be stored;
		/// unset reads 0.
		/// </summary>
		private int _gp_isintentioncustomer;
		public int GP_ISIntentionCustomer
		{
		    get{ return _gp_isintentioncustomer; }
			set{ _gp_isintentioncustomer = value;}
		}
		
		private string _gp_lossreason;
		public string GP_LossReason
		{
		    get{ return _gp_lossreason; }
			set{ _gp_lossreason = value;}
		}
		
		private string _gp_losstype;
		public string GP_LossType
		{
		    get{ return _gp_losstype; }
			set{ _gp_losstype = value;}
		}
		
		private string _gp_ordernumber;
		public string GP_OrderNumber
		{
		    get{ return _gp_ordernumber; }
			set{ _gp_ordernumber = value;}
		}
		
		/// <summary>
		/// Non-nullable, so a group with no recover time set reads DateTime.MinValue.
		/// </summary>
		private System.DateTime _gp_recoverdatetime;
		public System.DateTime GP_RecoverDateTime
		{
		    get{ return _gp_recoverdatetime; }
			set{ _gp_recoverdatetime = value;}
		}
		
		private string _gp_remark;
		public string GP_Remark
		{
		    get{ return _gp_remark; }
			set{ _gp_remark = value;}
		}
		
		/// <summary>
		/// The reminder time is only stored; nothing here schedules anything. An unset value reads
		/// DateTime.MinValue, which sorts before every real date.
		/// </summary>
		private System.DateTime _gp_remindertime;
		public System.DateTime GP_ReminderTime
		{
		    get{ return _gp_remindertime; }
			set{ _gp_remindertime = value;}
		}
		
		private string _gp_remindevent;
		public string GP_RemindEvent
		{
		    get{ return _gp_remindevent; }
			set{ _gp_remindevent = value;}
		}
		
		/// <summary>
		/// Same non-nullable rule: a group with no transaction time reads DateTime.MinValue.
		/// </summary>
		private System.DateTime _gp_transactiontime;
		public System.DateTime GP_TransactionTime
		{
		    get{ return _gp_transactiontime; }
			set{ _gp_transactiontime = value;}
		}
		
		private System.DateTime _gp_updatedatetime;
		public System.DateTime GP_UpdateDatetime
		{
		    get{ return _gp_updatedatetime; }
			set{ _gp_updatedatetime = value;}
		}
		
		private string _gp_updatename;
		public string GP_UpdateName
		{
		    get{ return _gp_updatename; }
			set{ _gp_updatename = value;}
		}
		
	}
}
