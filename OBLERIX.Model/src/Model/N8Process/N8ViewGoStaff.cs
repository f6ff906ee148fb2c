using System.Collections.Generic;

namespace OBLERIX.Model.N8Process
{
	/// <summary>
	/// N8 回转作业人员
	/// </summary>
	[System.Serializable]
	public class N8ViewGoStaff
	{
        public N8ViewGoStaff(){}
		
		private string _id;
		/// <summary>
		/// 编号
		/// </summary>
		public string Id
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _name;
		/// <summary>
		/// 姓名
		/// </summary>
		public string Name
		{
		    get{ return _name; }
			set{ _name = value;}
		}
		
	}
}
