/*
 * Holds one follow-up record for a customer within a group. It records who traced, when and how,
 * the trace type, input-type code and time length, communication status, specific matters, remark,
 * task number, next remind time and stamps. Each field is a plain pass-through with no checks.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpCustomersTrackRecord
	{
        public Model_ErpCustomersTrackRecord(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _tr_communicationstatus;
		public string TR_Communicationstatus
		{
		    get{ return _tr_communicationstatus; }
			set{ _tr_communicationstatus = value;}
		}
		
		private System.DateTime _tr_createdatetime;
		public System.DateTime TR_CreateDateTime
		{
		    get{ return _tr_createdatetime; }
			set{ _tr_createdatetime = value;}
		}
		
		/// <summary>
		/// Group and customer are referenced by string IDs, the same type as GP_CustomerGroupID and
		/// GM_CustomerID. Nothing here checks that they exist.
		/// </summary>
		private string _tr_customergroupid;
		public string TR_CustomerGroupID
		{
		    get{ return _tr_customergroupid; }
			set{ _tr_customergroupid = value;}
		}
		
		private string _tr_customerid;
		public string TR_CustomerID
		{
		    get{ return _tr_customerid; }
			set{ _tr_customerid = value;}
		}
		
		private string _tr_dividedshop;
		public string TR_DividedShop
		{
		    get{ return _tr_dividedshop; }
			set{ _tr_dividedshop = value;}
		}
		
		/// <summary>
		/// Only stored, not acted on. An unset value reads DateTime.MinValue, which is earlier than
		/// any real date.
		/// </summary>
		private System.DateTime _tr_nextremindtime;
		public System.DateTime TR_NextRemindTime
		{
		    get{ return _tr_nextremindtime; }
			set{ _tr_nextremindtime = value;}
		}
		
		private string _tr_remark;
		public string TR_Remark
		{
		    get{ return _tr_remark; }
			set{ _tr_remark = value;}
		}
		
		private string _tr_specificmatters;
		public string TR_SpecificMatters
		{
		    get{ return _tr_specificmatters; }
			set{ _tr_specificmatters = value;}
		}
		
		private string _tr_tasknumber;
		public string TR_TaskNumber
		{
		    get{ return _tr_tasknumber; }
			set{ _tr_tasknumber = value;}
		}
		
		private System.DateTime _tr_tracedatetime;
		public System.DateTime TR_TraceDateTime
		{
		    get{ return _tr_tracedatetime; }
			set{ _tr_tracedatetime = value;}
		}
		
		/// <summary>
		/// An int code with no defined set here; unset reads 0.
		/// </summary>
		private int _tr_traceinputtypes;
		public int TR_TraceInputTypes
		{
		    get{ return _tr_traceinputtypes; }
			set{ _tr_traceinputtypes = value;}
		}
		
		private string _tr_tracepersonid;
		public string TR_TracePersonID
		{
		    get{ return _tr_tracepersonid; }
			set{ _tr_tracepersonid = value;}
		}
		
		/// <summary>
		/// Held as an int, with no unit or range given here; negative values are accepted.
		/// </summary>
		private int _tr_tracetimelength;
		public int TR_TraceTimeLength
		{
		    get{ return _tr_tracetimelength; }
			set{ _tr_tracetimelength = value;}
		}
		
		private string _tr_tracetype;
		public string TR_TraceType
		{
		    get{ return _tr_tracetype; }
			set{ _tr_tracetype = value;}
		}
		
		private string _tr_traceway;
		public string TR_TraceWay
		{
		    get{ return _tr_traceway; }
			set{ _tr_traceway = value;}
		}
		
		/// <summary>
		/// The record has a create date-time but no update date-time field; this update property
		/// holds a string.
		/// </summary>
		private string _tr_updatedatename;
		public string TR_UpdateDateName
		{
		    get{ return _tr_updatedatename; }
			set{ _tr_updatedatename = value;}
		}
		
	}
}
