/*
 * Carries a report template with English and Chinese names, a version name, a background image
 * path and two layout strings. All members are plain properties over private fields, and the
 * layout strings are stored as given, with no parsing or format check here.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpReportModel
	{
        public Model_ErpReportModel(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _rmd_englishname;
		/// <summary>
		/// 模板英文名
		/// </summary>
		public string Rmd_EnglishName
		{
		    get{ return _rmd_englishname; }
			set{ _rmd_englishname = value;}
		}
		
		/// <summary>
		/// The field layout and the panel layout below are kept as separate strings, so changing
		/// one never alters the other.
		/// </summary>
		private string _rmd_strjion;
		/// <summary>
		/// 字段布局
		/// </summary>
		public string Rmd_StrJion
		{
		    get{ return _rmd_strjion; }
			set{ _rmd_strjion = value;}
		}
		
		private string _rmd_modeljion;
		/// <summary>
		/// 面板布局
		/// </summary>
		public string Rmd_ModelJion
		{
		    get{ return _rmd_modeljion; }
			set{ _rmd_modeljion = value;}
		}
		
		/// <summary>
		/// Only a path is kept, not any image data.
		/// </summary>
		private string _rmd_photopath;
		/// <summary>
		/// 背景图片路径
		/// </summary>
		public string Rmd_PhotoPath
		{
		    get{ return _rmd_photopath; }
			set{ _rmd_photopath = value;}
		}
		
		private string _rmd_chinesename;
		/// <summary>
		/// 模板中文名
		/// </summary>
		public string Rmd_ChineseName
		{
		    get{ return _rmd_chinesename; }
			set{ _rmd_chinesename = value;}
		}
		
		private string _rmd_versionname;
		/// <summary>
		/// 版本名
		/// </summary>
		public string Rmd_VersionName
		{
		    get{ return _rmd_versionname; }
			set{ _rmd_versionname = value;}
		}
		
	}
}
