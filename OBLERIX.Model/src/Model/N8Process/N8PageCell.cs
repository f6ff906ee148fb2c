/*
 * Holds one cell of an N8 album page: its width, height, X and Y position and file name. Each
 * value is kept as a string, with no parsing or checking.
 */
using System.Collections.Generic;

namespace OBLERIX.Model.N8Process
{
	/// <summary>
	/// N8 相册页中的格子
	/// </summary>
	[System.Serializable]
	public class N8PageCell
	{
        public N8PageCell(){}
		
		/// <summary>
		/// Sizes and positions are strings, so callers convert them to numbers themselves. A null
		/// or non-numeric value is stored unchanged.
		/// </summary>
		private string _n8pagecellwidth;
		/// <summary>
		/// 宽
		/// </summary>
		public string N8PageCellWidth
		{
		    get{ return _n8pagecellwidth; }
			set{ _n8pagecellwidth = value;}
		}
		
		private string _n8pagecellheight;
		/// <summary>
		/// 高
		/// </summary>
		public string N8PageCellHeight
		{
		    get{ return _n8pagecellheight; }
			set{ _n8pagecellheight = value;}
		}
		
		private string _n8pagecellxpos;
		/// <summary>
		/// X 位置
		/// </summary>
		public string N8PageCellxPos
		{
		    get{ return _n8pagecellxpos; }
			set{ _n8pagecellxpos = value;}
		}
		
		private string _n8pagecellypos;
		/// <summary>
		/// Y 位置
		/// </summary>
		public string N8PageCellyPos
		{
		    get{ return _n8pagecellypos; }
			set{ _n8pagecellypos = value;}
		}
		
		private string _n8pagecellfilename;
		/// <summary>
		/// 文件名
		/// </summary>
		public string N8PageCellFileName
		{
		    get{ return _n8pagecellfilename; }
			set{ _n8pagecellfilename = value;}
		}
		
	}
}
