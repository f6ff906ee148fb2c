/*
 * A serializable print template entry: a name and aliases, an int template type, machine type and
 * parent number, a print type name, and who last updated it and when. There are no create fields,
 * and every setter stores the value unchecked.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPrinterTemplateSet
	{
        public Model_ErpPrinterTemplateSet(){}	
			
		private int _id;
		public int ID
		{
		    get{ return _id; }		
			set{ _id = value;}
		} 		
		
		private string _tptset_templatename;
		public string TptSet_TemplateName
		{
		    get{ return _tptset_templatename; }		
			set{ _tptset_templatename = value;}
		} 		
		
		/// <summary>
		/// The aliases sit in one string rather than a list, so any split into separate names is
		/// left to the code that reads it.
		/// </summary>
		private string _tptset_templatealiases;
		public string TptSet_TemplateAliases
		{
		    get{ return _tptset_templatealiases; }		
			set{ _tptset_templatealiases = value;}
		} 		
		
		/// <summary>
		/// The int template type and machine type both default to 0, so an entry left unset cannot
		/// be told apart from one set to 0.
		/// </summary>
		private int _tptset_templatetype;
		public int TptSet_TemplateType
		{
		    get{ return _tptset_templatetype; }		
			set{ _tptset_templatetype = value;}
		} 		
		
		private int _tptset_machinetype;
		public int TptSet_MachineType
		{
		    get{ return _tptset_machinetype; }		
			set{ _tptset_machinetype = value;}
		} 		
		
		private int _tptset_templateparentnumber;
		public int TptSet_TemplateParentNumber
		{
		    get{ return _tptset_templateparentnumber; }		
			set{ _tptset_templateparentnumber = value;}
		} 		
		
		private string _tptset_printtypename;
		public string TptSet_PrintTypeName
		{
		    get{ return _tptset_printtypename; }		
			set{ _tptset_printtypename = value;}
		} 		
		
		private System.DateTime _tptset_updatedatetime;
		public System.DateTime TptSet_UpdateDateTime
		{
		    get{ return _tptset_updatedatetime; }		
			set{ _tptset_updatedatetime = value;}
		} 		
		
		private string _tptset_updatename;
		public string TptSet_UpdateName
		{
		    get{ return _tptset_updatename; }		
			set{ _tptset_updatename = value;}
		} 		
		
	}
}
