using System.Collections.Generic;

namespace OBLERIX.Model.N8Process
{
	/// <summary>
	/// N8 成品中的一个项目
	/// </summary>
	[System.Serializable]
	public class N8ResultProductItem
	{
        public N8ResultProductItem(){}
		
		private string _id;
		/// <summary>
		/// 编号
		/// </summary>
		public string Id
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _comment;
		/// <summary>
		/// 说明
		/// </summary>
		public string Comment
		{
		    get{ return _comment; }
			set{ _comment = value;}
		}
		
		private string _replaces;
		/// <summary>
		/// 替换内容
		/// </summary>
		public string Replaces
		{
		    get{ return _replaces; }
			set{ _replaces = value;}
		}
		
	}
}
