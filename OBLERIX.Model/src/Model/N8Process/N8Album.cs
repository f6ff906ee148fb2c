/*
 * Describes one album page as plain settable values: its template id and name, size, DPI, file
 * name, and the list of cells on the page.
 */
using System.Collections.Generic;

namespace OBLERIX.Model.N8Process
{
	/// <summary>
	/// N8 相册页
	/// </summary>
	[System.Serializable]
	public class N8Album
	{
        public N8Album(){}
		
		private string _n8pagetplid;
		/// <summary>
		/// 模板编号
		/// </summary>
		public string N8PageTplId
		{
		    get{ return _n8pagetplid; }
			set{ _n8pagetplid = value;}
		}
		
		private string _n8pagetplname;
		/// <summary>
		/// 模板名称
		/// </summary>
		public string N8PageTplName
		{
		    get{ return _n8pagetplname; }
			set{ _n8pagetplname = value;}
		}
		
		/// <summary>
		/// Width, height and DPI are strings, unlike the int sizes on the N8 product types. A
		/// caller must parse them before doing arithmetic, for example "300" to 300, and a
		/// non-number fails at that step.
		/// </summary>
		private string _n8pagewidth;
		/// <summary>
		/// 页宽
		/// </summary>
		public string N8PageWidth
		{
		    get{ return _n8pagewidth; }
			set{ _n8pagewidth = value;}
		}
		
		private string _n8pagehieght;
		/// <summary>
		/// 页高
		/// </summary>
		public string N8PageHieght
		{
		    get{ return _n8pagehieght; }
			set{ _n8pagehieght = value;}
		}
		
		private string _n8pagedpi;
		/// <summary>
		/// DPI
		/// </summary>
		public string N8PageDPI
		{
		    get{ return _n8pagedpi; }
			set{ _n8pagedpi = value;}
		}
		
		private string _n8pagefilename;
		/// <summary>
		/// 文件名
		/// </summary>
		public string N8PageFileName
		{
		    get{ return _n8pagefilename; }
			set{ _n8pagefilename = value;}
		}
		
		/// <summary>
		/// ListItem starts as an empty list, so a new page has no cells until some are added.
		/// </summary>
		private List<N8PageCell> _listitem = new List<N8PageCell>();
		/// <summary>
		/// 页中的格子
		/// </summary>
		public List<N8PageCell> ListItem
		{
		    get{ return _listitem; }
			set{ _listitem = value;}
		}
		
	}
}
