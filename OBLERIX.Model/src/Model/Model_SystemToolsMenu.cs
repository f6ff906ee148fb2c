/*
 * Describes a tool menu configuration as nested serializable classes: a list of assembly files, a
 * default welcome form, top-level menu items, quick tools and named tool groups. Items and the
 * welcome form each carry a ClassFullName and a DllFileKey, and items nest through ChildItems.
 * Every string starts as empty text, and every list or object starts as a new empty instance. The
 * class does no lookup between a DllFileKey and DllFile.Key, so a key with no matching entry is
 * not detected here.
 */
using System.Collections.Generic;

namespace OBLERIX.Model
{
	/// <summary>
	/// 系统工具菜单配置（Config/SystemToolsMenu.config）
	/// </summary>
	[System.Serializable]
	public class Model_SystemToolsMenu
	{
        public Model_SystemToolsMenu(){}
		
		/// <summary>
		/// Starts as an empty list, so entries can be added without a null check; assigning null
		/// through the setter removes that guarantee.
		/// </summary>
		private List<DllFile> _importdlllist = new List<DllFile>();
		/// <summary>
		/// 引入的程序集文件
		/// </summary>
		public List<DllFile> ImportDllList
		{
		    get{ return _importdlllist; }
			set{ _importdlllist = value;}
		}
		
		/// <summary>
		/// Created up front like the lists, so its string fields read as empty text before anything
		/// is loaded.
		/// </summary>
		private DefaultWelcomeForm _dfwelcomeform = new DefaultWelcomeForm();
		/// <summary>
		/// 默认欢迎界面
		/// </summary>
		public DefaultWelcomeForm DfWelcomeForm
		{
		    get{ return _dfwelcomeform; }
			set{ _dfwelcomeform = value;}
		}
		
		/// <summary>
		/// SystemMenuList and SystemQuickToolsList share the Item type, so both can hold nested
		/// ChildItems and the same flags.
		/// </summary>
		private List<Item> _systemmenulist = new List<Item>();
		/// <summary>
		/// 系统菜单
		/// </summary>
		public List<Item> SystemMenuList
		{
		    get{ return _systemmenulist; }
			set{ _systemmenulist = value;}
		}
		
		private List<Item> _systemquicktoolslist = new List<Item>();
		/// <summary>
		/// 快捷工具
		/// </summary>
		public List<Item> SystemQuickToolsList
		{
		    get{ return _systemquicktoolslist; }
			set{ _systemquicktoolslist = value;}
		}
		
		/// <summary>
		/// Grouped tools sit one level down, inside each ToolsGroup's Items, rather than directly
		/// in this list.
		/// </summary>
		private List<ToolsGroup> _systemtoolslist = new List<ToolsGroup>();
		/// <summary>
		/// 工具分组
		/// </summary>
		public List<ToolsGroup> SystemToolsList
		{
		    get{ return _systemtoolslist; }
			set{ _systemtoolslist = value;}
		}
		
		/// <summary>
		/// 引入的程序集文件
		/// </summary>
		[System.Serializable]
		public class DllFile
		{
			/// <summary>
			/// DllFile pairs a Key with a FileName. Duplicate keys are not rejected here, and
			/// nothing here picks between them.
			/// </summary>
			private string _key = "";
			/// <summary>
			/// 程序集键名
			/// </summary>
			public string Key
			{
			    get{ return _key; }
				set{ _key = value;}
			}
			
			private string _filename = "";
			/// <summary>
			/// 文件名
			/// </summary>
			public string FileName
			{
			    get{ return _filename; }
				set{ _filename = value;}
			}
			
		}
		
		/// <summary>
		/// 默认欢迎界面
		/// </summary>
		[System.Serializable]
		public class DefaultWelcomeForm
		{
			/// <summary>
			/// The welcome form names its class and assembly key the same way an Item does, but it
			/// has no open mode, icon or children.
			/// </summary>
			private string _classfullname = "";
			/// <summary>
			/// 类全名
			/// </summary>
			public string ClassFullName
			{
			    get{ return _classfullname; }
				set{ _classfullname = value;}
			}
			
			private string _dllfilekey = "";
			/// <summary>
			/// 程序集键名
			/// </summary>
			public string DllFileKey
			{
			    get{ return _dllfilekey; }
				set{ _dllfilekey = value;}
			}
			
			private string _keyname = "";
			/// <summary>
			/// 键名
			/// </summary>
			public string KeyName
			{
			    get{ return _keyname; }
				set{ _keyname = value;}
			}
			
		}
		
		/// <summary>
		/// 菜单或工具项
		/// </summary>
		[System.Serializable]
		public class Item
		{
			private string _keyname = "";
			/// <summary>
			/// 键名
			/// </summary>
			public string KeyName
			{
			    get{ return _keyname; }
				set{ _keyname = value;}
			}
			
			private string _text = "";
			/// <summary>
			/// 显示文本
			/// </summary>
			public string Text
			{
			    get{ return _text; }
				set{ _text = value;}
			}
			
			private string _type = "";
			/// <summary>
			/// 类型（如 separator）
			/// </summary>
			public string Type
			{
			    get{ return _type; }
				set{ _type = value;}
			}
			
			private string _classfullname = "";
			/// <summary>
			/// 打开的类全名
			/// </summary>
			public string ClassFullName
			{
			    get{ return _classfullname; }
				set{ _classfullname = value;}
			}
			
			private string _dllfilekey = "";
			/// <summary>
			/// 程序集键名
			/// </summary>
			public string DllFileKey
			{
			    get{ return _dllfilekey; }
				set{ _dllfilekey = value;}
			}
			
			private string _openmode = "";
			/// <summary>
			/// 打开方式
			/// </summary>
			public string OpenMode
			{
			    get{ return _openmode; }
				set{ _openmode = value;}
			}
			
			private string _icon = "";
			/// <summary>
			/// 图标
			/// </summary>
			public string Icon
			{
			    get{ return _icon; }
				set{ _icon = value;}
			}
			
			private string _description = "";
			/// <summary>
			/// 说明
			/// </summary>
			public string Description
			{
			    get{ return _description; }
				set{ _description = value;}
			}
			
			private string _videourl = "";
			/// <summary>
			/// 视频教程地址
			/// </summary>
			public string VideoUrl
			{
			    get{ return _videourl; }
				set{ _videourl = value;}
			}
			
			private bool _disable = false;
			/// <summary>
			/// 是否禁用
			/// </summary>
			public bool Disable
			{
			    get{ return _disable; }
				set{ _disable = value;}
			}
			
			/// <summary>
			/// IsChildMenu is stored on its own and is not derived from ChildItems.Count, so the
			/// two stay in step only if whoever sets them keeps them so.
			/// </summary>
			private bool _ischildmenu = false;
			/// <summary>
			/// 是否有子菜单
			/// </summary>
			public bool IsChildMenu
			{
			    get{ return _ischildmenu; }
				set{ _ischildmenu = value;}
			}
			
			/// <summary>
			/// ChildItems holds further Item objects, so menus nest to any depth, and each level
			/// starts as an empty list.
			/// </summary>
			private List<Item> _childitems = new List<Item>();
			/// <summary>
			/// 子菜单
			/// </summary>
			public List<Item> ChildItems
			{
			    get{ return _childitems; }
				set{ _childitems = value;}
			}
			
		}
		
		/// <summary>
		/// 工具分组
		/// </summary>
		[System.Serializable]
		public class ToolsGroup
		{
			private string _keyname = "";
			/// <summary>
			/// 键名
			/// </summary>
			public string KeyName
			{
			    get{ return _keyname; }
				set{ _keyname = value;}
			}
			
			private string _text = "";
			/// <summary>
			/// 显示文本
			/// </summary>
			public string Text
			{
			    get{ return _text; }
				set{ _text = value;}
			}
			
			/// <summary>
			/// A group's Disable flag is separate from each Item's Disable; nothing here carries
			/// one over to the other.
			/// </summary>
			private bool _disable = false;
			/// <summary>
			/// 是否禁用
			/// </summary>
			public bool Disable
			{
			    get{ return _disable; }
				set{ _disable = value;}
			}
			
			/// <summary>
			/// DefaultOpen starts false, like every bool in this file.
			/// </summary>
			private bool _defaultopen = false;
			/// <summary>
			/// 是否默认展开
			/// </summary>
			public bool DefaultOpen
			{
			    get{ return _defaultopen; }
				set{ _defaultopen = value;}
			}
			
			private List<Item> _items = new List<Item>();
			/// <summary>
			/// 分组中的工具
			/// </summary>
			public List<Item> Items
			{
			    get{ return _items; }
				set{ _items = value;}
			}
			
		}
		
	}
}
