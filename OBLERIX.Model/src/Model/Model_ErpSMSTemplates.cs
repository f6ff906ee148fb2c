/*
 * Carries a message template with a title, content, category, type, send condition, read-only flag
 * and timestamps. The properties are plain field wrappers. The read-only flag is only stored, and
 * nothing here blocks changes to the other fields when it is true.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpSMSTemplates
	{
        public Model_ErpSMSTemplates(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _smst_category;
		public string Smst_Category
		{
		    get{ return _smst_category; }
			set{ _smst_category = value;}
		}
		
		private string _smst_content;
		public string Smst_Content
		{
		    get{ return _smst_content; }
			set{ _smst_content = value;}
		}
		
		private System.DateTime _smst_createdatetime;
		public System.DateTime Smst_CreateDatetime
		{
		    get{ return _smst_createdatetime; }
			set{ _smst_createdatetime = value;}
		}
		
		/// <summary>
		/// Defaults to false, so a newly built template is not read-only until this is set.
		/// </summary>
		private bool _smst_isreadonly;
		public bool Smst_IsReadOnly
		{
		    get{ return _smst_isreadonly; }
			set{ _smst_isreadonly = value;}
		}
		
		private string _smst_sendcondition;
		public string Smst_SendCondition
		{
		    get{ return _smst_sendcondition; }
			set{ _smst_sendcondition = value;}
		}
		
		private string _smst_title;
		public string Smst_Title
		{
		    get{ return _smst_title; }
			set{ _smst_title = value;}
		}
		
		private string _smst_type;
		public string Smst_Type
		{
		    get{ return _smst_type; }
			set{ _smst_type = value;}
		}
		
		private System.DateTime _smst_updatedatetime;
		public System.DateTime Smst_UpdateDatetime
		{
		    get{ return _smst_updatedatetime; }
			set{ _smst_updatedatetime = value;}
		}
		
	}
}
