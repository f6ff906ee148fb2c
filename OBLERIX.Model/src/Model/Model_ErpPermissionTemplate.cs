/*
 * Keeps a permission template whose granted values live in a single pipe-separated string,
 * Pte_PermissionValue. The public AddValue overloads turn an operating authority or a
 * PermissionValue into text with ToString and pass it to the private overload, which appends it.
 * GetPermissionValues splits the string back into entries. A value written straight through the
 * setter is seen by the next append or read.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPermissionTemplate
	{
        public Model_ErpPermissionTemplate(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _pte_createdatetime;
		public System.DateTime Pte_CreateDatetime
		{
		    get{ return _pte_createdatetime; }
			set{ _pte_createdatetime = value;}
		}
		
		private string _pte_createname;
		public string Pte_CreateName
		{
		    get{ return _pte_createname; }
			set{ _pte_createname = value;}
		}
		
		/// <summary>
		/// Starts as an empty string rather than null, so a new template yields no values and its
		/// first append adds no leading separator.
		/// </summary>
		private string _pte_permissionvalue = "";
		public string Pte_PermissionValue
		{
		    get{ return _pte_permissionvalue; }
			set{ _pte_permissionvalue = value;}
		}
		
		private string _pte_templatemark;
		public string Pte_TemplateMark
		{
		    get{ return _pte_templatemark; }
			set{ _pte_templatemark = value;}
		}
		
		private string _pte_templatename;
		public string Pte_TemplateName
		{
		    get{ return _pte_templatename; }
			set{ _pte_templatename = value;}
		}
		
		private System.DateTime _pte_updatedatetime;
		public System.DateTime Pte_UpdateDatetime
		{
		    get{ return _pte_updatedatetime; }
			set{ _pte_updatedatetime = value;}
		}
		
		private string _pte_updatename;
		public string Pte_UpdateName
		{
		    get{ return _pte_updatename; }
			set{ _pte_updatename = value;}
		}
		
		/// <summary>
		/// 添加一个操作权限值（Pte_PermissionValue 以 | 分隔）
		/// </summary>
		public void AddValue(OBLERIX.CustomAttributes.OperatingAuthority value)
		{
			AddValue(value.ToString());
		}

		/// <summary>
		/// 添加一个权限值（名称和键名）
		/// </summary>
		public void AddValue(PermissionValue value)
		{
			AddValue(value.ToString());
		}

		private void AddValue(string value)
		{
			// Null and empty are handled alike, and the value replaces the field; otherwise it is
			// joined with |. For example, appending X and then Y gives X|Y, and a repeated value
			// is appended again rather than merged.
			if (string.IsNullOrEmpty(Pte_PermissionValue))
				Pte_PermissionValue = value;
			else
				Pte_PermissionValue = Pte_PermissionValue + "|" + value;
		}

		/// <summary>
		/// 全部权限值
		/// </summary>
		public string[] GetPermissionValues()
		{
			if (string.IsNullOrEmpty(Pte_PermissionValue))
				return new string[] { };
			// RemoveEmptyEntries drops gaps such as the one in X||Y, so an appended empty value
			// never comes back as an entry.
			return Pte_PermissionValue.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
		}

	}
}
