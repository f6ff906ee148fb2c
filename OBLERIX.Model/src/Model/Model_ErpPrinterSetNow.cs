/*
 * A serializable print setting for one shop number, naming a template, whether it is the default,
 * a machine type, a template parent number, a print path and its display name, a title, a log
 * text, extra data as text, and audit stamps. Its MachineType and TemplateParentNumber mirror the
 * same-named ints on Model_ErpPrinterTemplateSet, but nothing here links the two or checks that
 * they agree.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPrinterSetNow
	{
        public Model_ErpPrinterSetNow(){}	
			
		private int _id;
		public int ID
		{
		    get{ return _id; }		
			set{ _id = value;}
		} 		
		
		private string _printset_dividedshopnumber;
		public string PrintSet_DividedShopNumber
		{
		    get{ return _printset_dividedshopnumber; }		
			set{ _printset_dividedshopnumber = value;}
		} 		
		
		private string _printset_templatename;
		public string PrintSet_TemplateName
		{
		    get{ return _printset_templatename; }		
			set{ _printset_templatename = value;}
		} 		
		
		/// <summary>
		/// The default marker is an int, not a bool, so any int value is accepted and it starts at
		/// 0.
		/// </summary>
		private int _printset_printdefault;
		public int PrintSet_PrintDefault
		{
		    get{ return _printset_printdefault; }		
			set{ _printset_printdefault = value;}
		} 		
		
		private int _printset_machinetype;
		public int PrintSet_MachineType
		{
		    get{ return _printset_machinetype; }		
			set{ _printset_machinetype = value;}
		} 		
		
		/// <summary>
		/// This parent number is an int defaulting to 0, so a setting with no parent and one whose
		/// parent is 0 look the same.
		/// </summary>
		private int _printset_templateparentnumber;
		public int PrintSet_TemplateParentNumber
		{
		    get{ return _printset_templateparentnumber; }		
			set{ _printset_templateparentnumber = value;}
		} 		
		
		private string _printset_printpathname;
		public string PrintSet_PrintPathName
		{
		    get{ return _printset_printpathname; }		
			set{ _printset_printpathname = value;}
		} 		
		
		/// <summary>
		/// The path is stored as text only; nothing checks that it exists or is well formed.
		/// </summary>
		private string _printset_printpath;
		public string PrintSet_PrintPath
		{
		    get{ return _printset_printpath; }		
			set{ _printset_printpath = value;}
		} 		
		
		private string _printset_printsingletitle;
		public string PrintSet_PrintSingleTitle
		{
		    get{ return _printset_printsingletitle; }		
			set{ _printset_printsingletitle = value;}
		} 		
		
		private string _printset_printsinglelog;
		public string PrintSet_PrintSingleLOG
		{
		    get{ return _printset_printsinglelog; }		
			set{ _printset_printsinglelog = value;}
		} 		
		
		/// <summary>
		/// This text is never parsed here, so malformed content is accepted and only fails wherever
		/// it is read.
		/// </summary>
		private string _printset_printotherdatajson;
		public string PrintSet_PrintOtherDataJson
		{
		    get{ return _printset_printotherdatajson; }		
			set{ _printset_printotherdatajson = value;}
		} 		
		
		private System.DateTime _printset_createdatetime;
		public System.DateTime PrintSet_CreateDatetime
		{
		    get{ return _printset_createdatetime; }		
			set{ _printset_createdatetime = value;}
		} 		
		
		private string _printset_createname;
		public string PrintSet_CreateName
		{
		    get{ return _printset_createname; }		
			set{ _printset_createname = value;}
		} 		
		
		private System.DateTime _printset_updatedatetime;
		public System.DateTime PrintSet_UpdateDateTime
		{
		    get{ return _printset_updatedatetime; }		
			set{ _printset_updatedatetime = value;}
		} 		
		
		private string _printset_updatename;
		public string PrintSet_UpdateName
		{
		    get{ return _printset_updatename; }		
			set{ _printset_updatename = value;}
		} 		
		
	}
}
