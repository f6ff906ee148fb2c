/*
 * Serializable record for one category node: a code, name and remark, a link to a parent by ID, a
 * URL, audit names and timestamps, and four boolean flags. Each property reads and writes its
 * private field directly. No member keeps the flags or the parent link consistent, so any rules on
 * them belong to the code that fills the object.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpSystemCategory
	{
        public Model_ErpSystemCategory(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _sc_classcode;
		public string Sc_ClassCode
		{
		    get{ return _sc_classcode; }
			set{ _sc_classcode = value;}
		}
		
		private string _sc_classname;
		public string Sc_ClassName
		{
		    get{ return _sc_classname; }
			set{ _sc_classname = value;}
		}
		
		/// <summary>
		/// Non-nullable int, so a category whose parent was never assigned reads 0, which looks the
		/// same as an explicit 0.
		/// </summary>
		private int _sc_classparentid;
		public int Sc_ClassParentID
		{
		    get{ return _sc_classparentid; }
			set{ _sc_classparentid = value;}
		}
		
		private string _sc_classremark;
		public string Sc_ClassRemark
		{
		    get{ return _sc_classremark; }
			set{ _sc_classremark = value;}
		}
		
		private System.DateTime _sc_createdatetime;
		public System.DateTime Sc_CreateDatetime
		{
		    get{ return _sc_createdatetime; }
			set{ _sc_createdatetime = value;}
		}
		
		private string _sc_createname;
		public string Sc_CreateName
		{
		    get{ return _sc_createname; }
			set{ _sc_createname = value;}
		}
		
		/// <summary>
		/// All four flag fields start false on a new instance, and nothing stops several of them
		/// from being true at once.
		/// </summary>
		private bool _sc_isdelete;
		public bool Sc_IsDelete
		{
		    get{ return _sc_isdelete; }
			set{ _sc_isdelete = value;}
		}
		
		private bool _sc_isdisable;
		public bool Sc_IsDisable
		{
		    get{ return _sc_isdisable; }
			set{ _sc_isdisable = value;}
		}
		
		private bool _sc_isenabledurl;
		public bool Sc_IsEnabledURL
		{
		    get{ return _sc_isenabledurl; }
			set{ _sc_isenabledurl = value;}
		}
		
		private bool _sc_isreadonly;
		public bool Sc_IsReadOnly
		{
		    get{ return _sc_isreadonly; }
			set{ _sc_isreadonly = value;}
		}
		
		/// <summary>
		/// Reads DateTime.MinValue until it is set.
		/// </summary>
		private System.DateTime _sc_updatedatetime;
		public System.DateTime Sc_UpdateDatetime
		{
		    get{ return _sc_updatedatetime; }
			set{ _sc_updatedatetime = value;}
		}
		
		private string _sc_updatename;
		public string Sc_UpdateName
		{
		    get{ return _sc_updatename; }
			set{ _sc_updatename = value;}
		}
		
		private string _sc_url;
		public string Sc_URL
		{
		    get{ return _sc_url; }
			set{ _sc_url = value;}
		}
		
	}
}
