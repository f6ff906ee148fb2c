/*
 * Carries one internal mail record as a serializable bag of fields: title, content, attachment,
 * from and to names, type, status, and create, send and update times. The read, owner and delete
 * lists are each one string, so any list format is set by the code that fills them, not here. Each
 * property reads and writes its own private field with no checks. Strings may therefore be null,
 * and unset DateTime values stay at DateTime.MinValue.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpInternalMail
	{
        public Model_ErpInternalMail(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Stored as a single string, with no format or length enforced by this class.
		/// </summary>
		private string _imail_attachment;
		public string Imail_Attachment
		{
		    get{ return _imail_attachment; }
			set{ _imail_attachment = value;}
		}
		
		private string _imail_content;
		public string Imail_Content
		{
		    get{ return _imail_content; }
			set{ _imail_content = value;}
		}
		
		private System.DateTime _imail_createdatetime;
		public System.DateTime Imail_CreateDatetime
		{
		    get{ return _imail_createdatetime; }
			set{ _imail_createdatetime = value;}
		}
		
		private string _imail_deletelist;
		public string Imail_DeleteList
		{
		    get{ return _imail_deletelist; }
			set{ _imail_deletelist = value;}
		}
		
		private string _imail_fromname;
		public string Imail_FromName
		{
		    get{ return _imail_fromname; }
			set{ _imail_fromname = value;}
		}
		
		private string _imail_ownerlist;
		public string Imail_OwnerList
		{
		    get{ return _imail_ownerlist; }
			set{ _imail_ownerlist = value;}
		}
		
		private string _imail_readlist;
		public string Imail_ReadList
		{
		    get{ return _imail_readlist; }
			set{ _imail_readlist = value;}
		}
		
		private string _imail_status;
		public string Imail_Status
		{
		    get{ return _imail_status; }
			set{ _imail_status = value;}
		}
		
		private string _imail_title;
		public string Imail_Title
		{
		    get{ return _imail_title; }
			set{ _imail_title = value;}
		}
		
		private string _imail_toname;
		public string Imail_ToName
		{
		    get{ return _imail_toname; }
			set{ _imail_toname = value;}
		}
		
		/// <summary>
		/// Held apart from the create time, so the two can differ. Nothing here orders them or
		/// checks that the send time is later.
		/// </summary>
		private System.DateTime _imail_tosenddatetime;
		public System.DateTime Imail_ToSendDatetime
		{
		    get{ return _imail_tosenddatetime; }
			set{ _imail_tosenddatetime = value;}
		}
		
		private string _imail_type;
		public string Imail_Type
		{
		    get{ return _imail_type; }
			set{ _imail_type = value;}
		}
		
		private System.DateTime _imail_updatedatetime;
		public System.DateTime Imail_UpdateDatetime
		{
		    get{ return _imail_updatedatetime; }
			set{ _imail_updatedatetime = value;}
		}
		
	}
}
