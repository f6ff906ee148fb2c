using System.Collections.Generic;

namespace OBLERIX.Model.N8Process
{
	/// <summary>
	/// N8 回转作业成品
	/// </summary>
	[System.Serializable]
	public class N8ResultViewGoProduct
	{
        public N8ResultViewGoProduct(){}
		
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
		/// 名称
		/// </summary>
		public string Name
		{
		    get{ return _name; }
			set{ _name = value;}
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
		
		private int _width;
		/// <summary>
		/// 宽
		/// </summary>
		public int Width
		{
		    get{ return _width; }
			set{ _width = value;}
		}
		
		private int _height;
		/// <summary>
		/// 高
		/// </summary>
		public int Height
		{
		    get{ return _height; }
			set{ _height = value;}
		}
		
		private List<string> _listitem = new List<string>();
		/// <summary>
		/// 成品中的项目
		/// </summary>
		public List<string> ListItem
		{
		    get{ return _listitem; }
			set{ _listitem = value;}
		}
		
	}
}
