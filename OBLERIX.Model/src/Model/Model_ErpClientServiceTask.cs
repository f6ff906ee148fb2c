/*
 * Holds one service task record. It carries several identifying numbers (task, order, display
 * order, vice and client group), the task module, item, remark and deadline, the person serving
 * it, a completion block and update stamps. The completion block holds a person, a remark, a time
 * and status fields. Every property is a plain pass-through to a private field with no checks, so
 * unset fields read null, 0 or DateTime.MinValue.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpClientServiceTask
	{
        public Model_ErpClientServiceTask(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _cst_clientgroupnumber;
		public string Cst_ClientGroupNumber
		{
		    get{ return _cst_clientgroupnumber; }
			set{ _cst_clientgroupnumber = value;}
		}
		
		/// <summary>
		/// Completion status exists both as this int and as the string Cst_CompletionStatus.
		/// Nothing in this class keeps the two in step, so code that writes one has to set the
		/// other itself if both are read.
		/// </summary>
		private int _cst_completionintstatus;
		public int Cst_CompletionIntStatus
		{
		    get{ return _cst_completionintstatus; }
			set{ _cst_completionintstatus = value;}
		}
		
		private string _cst_completionperson;
		public string Cst_CompletionPerson
		{
		    get{ return _cst_completionperson; }
			set{ _cst_completionperson = value;}
		}
		
		private string _cst_completionremark;
		public string Cst_CompletionRemark
		{
		    get{ return _cst_completionremark; }
			set{ _cst_completionremark = value;}
		}
		
		private string _cst_completionstatus;
		public string Cst_CompletionStatus
		{
		    get{ return _cst_completionstatus; }
			set{ _cst_completionstatus = value;}
		}
		
		/// <summary>
		/// Non-nullable, so an unfinished task reads DateTime.MinValue here unless a caller assigns
		/// something else.
		/// </summary>
		private System.DateTime _cst_completiontime;
		public System.DateTime Cst_CompletionTime
		{
		    get{ return _cst_completiontime; }
			set{ _cst_completiontime = value;}
		}
		
		private string _cst_number;
		public string Cst_Number
		{
		    get{ return _cst_number; }
			set{ _cst_number = value;}
		}
		
		private string _cst_ordernumber;
		public string Cst_OrderNumber
		{
		    get{ return _cst_ordernumber; }
			set{ _cst_ordernumber = value;}
		}
		
		private string _cst_serviceperson;
		public string Cst_ServicePerson
		{
		    get{ return _cst_serviceperson; }
			set{ _cst_serviceperson = value;}
		}
		
		/// <summary>
		/// A separate string from Cst_OrderNumber; the class does not derive one from the other.
		/// </summary>
		private string _cst_showordernumber;
		public string Cst_ShowOrderNumber
		{
		    get{ return _cst_showordernumber; }
			set{ _cst_showordernumber = value;}
		}
		
		private string _cst_sightsname;
		public string Cst_SightsName
		{
		    get{ return _cst_sightsname; }
			set{ _cst_sightsname = value;}
		}
		
		private string _cst_taskitem;
		public string Cst_TaskItem
		{
		    get{ return _cst_taskitem; }
			set{ _cst_taskitem = value;}
		}
		
		private string _cst_taskmodule;
		public string Cst_TaskModule
		{
		    get{ return _cst_taskmodule; }
			set{ _cst_taskmodule = value;}
		}
		
		private string _cst_taskremark;
		public string Cst_TaskRemark
		{
		    get{ return _cst_taskremark; }
			set{ _cst_taskremark = value;}
		}
		
		/// <summary>
		/// The deadline is a non-nullable DateTime. A task without one reads DateTime.MinValue,
		/// which is earlier than any real date, so a comparison against the current time treats
		/// such a task as long past due.
		/// </summary>
		private System.DateTime _cst_tasktermtime;
		public System.DateTime Cst_TaskTermTime
		{
		    get{ return _cst_tasktermtime; }
			set{ _cst_tasktermtime = value;}
		}
		
		/// <summary>
		/// Assigned by callers only; no setter updates it on change.
		/// </summary>
		private System.DateTime _cst_updatedatetime;
		public System.DateTime Cst_UpdateDateTime
		{
		    get{ return _cst_updatedatetime; }
			set{ _cst_updatedatetime = value;}
		}
		
		private string _cst_updatename;
		public string Cst_UpdateName
		{
		    get{ return _cst_updatename; }
			set{ _cst_updatename = value;}
		}
		
		private string _cst_vicenumber;
		public string Cst_ViceNumber
		{
		    get{ return _cst_vicenumber; }
			set{ _cst_vicenumber = value;}
		}
		
	}
}
