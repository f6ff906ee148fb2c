using System.Collections.Generic;

namespace OBLERIX.Model.N8Process
{
	/// <summary>
	/// N8 服务器上的商品
	/// </summary>
	[System.Serializable]
	public class N8ServerProduct
	{
        public N8ServerProduct(){}
		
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
		
	}
}
