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
		
	}
}
