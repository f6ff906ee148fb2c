/*
 * Serializable record of an order, mostly plain get/set properties, plus nested types that read
 * and rewrite the photo directories stored in Ord_PhotoPath. That string is a list of items, each
 * ending in '|' and written as path?type?status, where type is a DirectoryType name and status a
 * DirectoryBackupStatus name. GetPhotoDirectoryList parses the string into a PhotoDirectoryList of
 * PhotoDirectoryItem objects. SetPhotoDirectory parses it, adds or updates one item, and writes
 * the whole list back. The three public Get...DirectoryPath methods run that write path with a
 * fixed status, so each call changes the order's state.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrder
	{
        public Model_ErpOrder(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private int _ord_afterauthorize;
		public int Ord_AfterAuthorize
		{
		    get{ return _ord_afterauthorize; }
			set{ _ord_afterauthorize = value;}
		}
		
		private int _ord_afterdiscount;
		public int Ord_AfterDiscount
		{
		    get{ return _ord_afterdiscount; }
			set{ _ord_afterdiscount = value;}
		}
		
		private int _ord_authorize;
		public int Ord_Authorize
		{
		    get{ return _ord_authorize; }
			set{ _ord_authorize = value;}
		}
		
		private string _ord_brand;
		public string Ord_Brand
		{
		    get{ return _ord_brand; }
			set{ _ord_brand = value;}
		}
		
		private string _ord_class;
		public string Ord_Class
		{
		    get{ return _ord_class; }
			set{ _ord_class = value;}
		}
		
		private string _ord_contactamobile;
		public string Ord_ContactAMobile
		{
		    get{ return _ord_contactamobile; }
			set{ _ord_contactamobile = value;}
		}
		
		/// <summary>
		/// DateTime is a value type, so an unset time here and in the other DateTime properties
		/// reads as DateTime.MinValue, not null.
		/// </summary>
		private System.DateTime _ord_createdatetime;
		public System.DateTime Ord_CreateDateTime
		{
		    get{ return _ord_createdatetime; }
			set{ _ord_createdatetime = value;}
		}
		
		private string _ord_createname;
		public string Ord_CreateName
		{
		    get{ return _ord_createname; }
			set{ _ord_createname = value;}
		}
		
		private string _ord_cusname;
		public string Ord_CusName
		{
		    get{ return _ord_cusname; }
			set{ _ord_cusname = value;}
		}
		
		private string _ord_customerlistid;
		public string Ord_CustomerListID
		{
		    get{ return _ord_customerlistid; }
			set{ _ord_customerlistid = value;}
		}
		
		private string _ord_customersource;
		public string Ord_CustomerSource
		{
		    get{ return _ord_customersource; }
			set{ _ord_customersource = value;}
		}
		
		private int _ord_discount;
		public int Ord_Discount
		{
		    get{ return _ord_discount; }
			set{ _ord_discount = value;}
		}
		
		private string _ord_dividedshop;
		public string Ord_DividedShop
		{
		    get{ return _ord_dividedshop; }
			set{ _ord_dividedshop = value;}
		}
		
		private string _ord_hotelinfo;
		public string Ord_HotelInfo
		{
		    get{ return _ord_hotelinfo; }
			set{ _ord_hotelinfo = value;}
		}
		
		private int _ord_intobottom;
		public int Ord_IntoBottom
		{
		    get{ return _ord_intobottom; }
			set{ _ord_intobottom = value;}
		}
		
		private int _ord_intoregister;
		public int Ord_IntoRegister
		{
		    get{ return _ord_intoregister; }
			set{ _ord_intoregister = value;}
		}
		
		private string _ord_lovedstyle;
		public string Ord_LovedStyle
		{
		    get{ return _ord_lovedstyle; }
			set{ _ord_lovedstyle = value;}
		}
		
		private string _ord_maincontact;
		public string Ord_MainContact
		{
		    get{ return _ord_maincontact; }
			set{ _ord_maincontact = value;}
		}
		
		private string _ord_mc_number;
		public string Ord_Mc_Number
		{
		    get{ return _ord_mc_number; }
			set{ _ord_mc_number = value;}
		}
		
		private string _ord_number;
		public string Ord_Number
		{
		    get{ return _ord_number; }
			set{ _ord_number = value;}
		}
		
		private string _ord_orderannotation;
		public string Ord_OrderAnnotation
		{
		    get{ return _ord_orderannotation; }
			set{ _ord_orderannotation = value;}
		}
		
		private string _ord_orderclass;
		public string Ord_OrderClass
		{
		    get{ return _ord_orderclass; }
			set{ _ord_orderclass = value;}
		}
		
		private string _ord_orderpersonname;
		public string Ord_OrderPersonName
		{
		    get{ return _ord_orderpersonname; }
			set{ _ord_orderpersonname = value;}
		}
		
		private string _ord_orderpersonnumber;
		public string Ord_OrderPersonNumber
		{
		    get{ return _ord_orderpersonnumber; }
			set{ _ord_orderpersonnumber = value;}
		}
		
		private string _ord_packagename;
		public string Ord_PackageName
		{
		    get{ return _ord_packagename; }
			set{ _ord_packagename = value;}
		}
		
		private decimal _ord_packageprice;
		public decimal Ord_PackagePrice
		{
		    get{ return _ord_packageprice; }
			set{ _ord_packageprice = value;}
		}
		
		private string _ord_photobackuppath;
		public string Ord_PhotoBackupPath
		{
		    get{ return _ord_photobackuppath; }
			set{ _ord_photobackuppath = value;}
		}
		
		private string _ord_photocategorytheme;
		public string Ord_PhotoCategoryTheme
		{
		    get{ return _ord_photocategorytheme; }
			set{ _ord_photocategorytheme = value;}
		}
		
		private string _ord_photographycategory;
		public string Ord_PhotographyCategory
		{
		    get{ return _ord_photographycategory; }
			set{ _ord_photographycategory = value;}
		}
		
		/// <summary>
		/// Holds the serialized directory list that GetPhotoDirectoryList reads and
		/// SetPhotoDirectory overwrites; text put here by hand must keep the path?type?status|
		/// form, or the items that fail to parse are dropped on the next rewrite.
		/// </summary>
		private string _ord_photopath;
		public string Ord_PhotoPath
		{
		    get{ return _ord_photopath; }
			set{ _ord_photopath = value;}
		}
		
		private int _ord_pluspicknumber;
		public int Ord_PlusPickNumber
		{
		    get{ return _ord_pluspicknumber; }
			set{ _ord_pluspicknumber = value;}
		}
		
		private decimal _ord_price;
		public decimal Ord_Price
		{
		    get{ return _ord_price; }
			set{ _ord_price = value;}
		}
		
		private int _ord_realpickquantity;
		public int Ord_RealPickQuantity
		{
		    get{ return _ord_realpickquantity; }
			set{ _ord_realpickquantity = value;}
		}
		
		private string _ord_remark;
		public string Ord_Remark
		{
		    get{ return _ord_remark; }
			set{ _ord_remark = value;}
		}
		
		private System.DateTime _ord_saveorderdatetime;
		public System.DateTime Ord_SaveOrderDateTime
		{
		    get{ return _ord_saveorderdatetime; }
			set{ _ord_saveorderdatetime = value;}
		}
		
		private string _ord_selectiondesign;
		public string Ord_SelectionDesign
		{
		    get{ return _ord_selectiondesign; }
			set{ _ord_selectiondesign = value;}
		}
		
		private string _ord_selectionfilm;
		public string Ord_SelectionFilm
		{
		    get{ return _ord_selectionfilm; }
			set{ _ord_selectionfilm = value;}
		}
		
		private string _ord_seriesname;
		public string Ord_SeriesName
		{
		    get{ return _ord_seriesname; }
			set{ _ord_seriesname = value;}
		}
		
		private decimal _ord_seriesprice;
		public decimal Ord_SeriesPrice
		{
		    get{ return _ord_seriesprice; }
			set{ _ord_seriesprice = value;}
		}
		
		private string _ord_sinceordernumber;
		public string Ord_SinceOrderNumber
		{
		    get{ return _ord_sinceordernumber; }
			set{ _ord_sinceordernumber = value;}
		}
		
		private string _ord_type;
		public string Ord_Type
		{
		    get{ return _ord_type; }
			set{ _ord_type = value;}
		}
		
		private System.DateTime _ord_updatedatetime;
		public System.DateTime Ord_UpdateDateTime
		{
		    get{ return _ord_updatedatetime; }
			set{ _ord_updatedatetime = value;}
		}
		
		private string _ord_updatename;
		public string Ord_UpdateName
		{
		    get{ return _ord_updatename; }
			set{ _ord_updatename = value;}
		}
		
		#region 相片目录（Ord_PhotoPath 中保存的各类型相片目录）

		/// <summary>
		/// 相片目录类型
		/// </summary>
		public enum DirectoryType
		{
			/// <summary>
			/// The eight names on these two lines get the implicit values 0 through 7, and every
			/// later name is an alias of one of the first four. Parsing an alias therefore yields
			/// an equal value: Enum.Parse of "JingPian" compares equal to FineRetouch.
			/// PrimitivePicture is 0, which makes it the DirType of an item whose text has no type
			/// part.
			/// </summary>
			PrimitivePicture, EarlyRetouch, FineRetouch, DesignPiece, BakImage,
			ORDR_DirectoryAddress, ORDV_DirectoryAddress, NemoN8UserDirectory,
			// The same four folders (originals, early retouched, refined, design) under the names the other parts give them
			底片 = PrimitivePicture, 原始片 = PrimitivePicture, YuanPian = PrimitivePicture, Original = PrimitivePicture, OriginalFilm = PrimitivePicture, OriginalImage = PrimitivePicture, sOriginalDirectory = PrimitivePicture,
			初修 = EarlyRetouch, 导出片 = EarlyRetouch, ChuPian = EarlyRetouch, Modify = EarlyRetouch, EarlyRepair = EarlyRetouch, InitialImage = EarlyRetouch, EarlyRetouchImages = EarlyRetouch, sRoughCutDirectory = EarlyRetouch,
			精修 = FineRetouch, 导入片 = FineRetouch, 精修底片 = FineRetouch, JingPian = FineRetouch, RefinementPhoto = FineRetouch, RefinedImage = FineRetouch, FineRetouchImages = FineRetouch, sRefinedDirectory = FineRetouch,
			设计片 = DesignPiece, 设计版 = DesignPiece, SheJi = DesignPiece, DesignName = DesignPiece, DesignImage = DesignPiece, sDesignDirectory = DesignPiece, PrintFilm = DesignPiece
		}

		/// <summary>
		/// 相片目录的备份（删除）状态
		/// </summary>
		public enum DirectoryBackupStatus
		{
			/// <summary>
			/// NotImported is 0, so a new item carries it, and so does an item whose status text
			/// fails TryParse. The three public write methods on the order set
			/// HasImportedAndNoBackedUp, HasImportedAndBackedUp and
			/// BackupDirectoryImageFileSuccessful.
			/// </summary>
			NotImported,
			HasImportedAndNoBackedUp,
			HasImportedAndBackedUp,
			BackupDirectoryImageFileSuccessful,
			HasImportedAndTheOriginalImageHasBeenDeleted
		}

		/// <summary>
		/// 单个相片目录：路径?类型?备份状态
		/// </summary>
		public class PhotoDirectoryItem
		{
			/// <summary>
			/// 新导入相片的日志文件名（接在目录路径之后）
			/// </summary>
			public const string NewPhotoLogsFileName = "\\NewPhotoLogs.log";

			/// <summary>
			/// Leaves DirectoryPath null, DirType at PrimitivePicture (0) and BackupStatus at
			/// NotImported (0); SetItem fills these in through an object initializer.
			/// </summary>
			public PhotoDirectoryItem() { }

			public PhotoDirectoryItem(string itemString)
			{
				// Splits on '?', so a path must not contain '?'. For example,
				// "D:\Shoot?FineRetouch?HasImportedAndBackedUp" gives path D:\Shoot with
				// FineRetouch and that status, while "D:\Shoot" alone keeps the defaults. Parts
				// after the third are ignored.
				string[] parts = itemString.Split('?');
				DirectoryPath = parts[0];
				// The type uses Enum.Parse, which is case-sensitive here and throws on an unknown
				// name, so a bad type fails the whole constructor; PhotoDirectoryList catches that
				// and skips the item.
				if (parts.Length > 1)
					DirType = (DirectoryType)System.Enum.Parse(typeof(DirectoryType), parts[1]);
				DirectoryBackupStatus status;
				// The status uses TryParse instead, so a missing or unknown status does not throw
				// and leaves BackupStatus at NotImported.
				if (parts.Length > 2 && System.Enum.TryParse(parts[2], out status))
					BackupStatus = status;
			}

			public string DirectoryPath { get; set; }

			public DirectoryType DirType { get; set; }

			public DirectoryBackupStatus BackupStatus { get; set; }

			/// <summary>
			/// Writes the form the string constructor reads. For enum names sharing a value, which
			/// name ToString picks is not fixed, so DirType may come out as an alias such as
			/// JingPian, but it parses back to the same value.
			/// </summary>
			public override string ToString()
			{
				return DirectoryPath + "?" + DirType + "?" + BackupStatus;
			}
		}

		/// <summary>
		/// 订单的全部相片目录，每个条目后接 |
		/// </summary>
		public class PhotoDirectoryList
		{
			/// <summary>
			/// Handed out live by AllDirectoryPathList, so a caller adding to or removing from that
			/// list changes what ToString writes.
			/// </summary>
			private System.Collections.Generic.List<PhotoDirectoryItem> allDirectoryPathList = new System.Collections.Generic.List<PhotoDirectoryItem>();

			public PhotoDirectoryList() { }

			public PhotoDirectoryList(string convertPath)
			{
				if (string.IsNullOrEmpty(convertPath))
					return;
				// RemoveEmptyEntries drops the empty piece after the trailing '|' that ToString
				// writes; null or empty text has already returned with an empty list. Each piece
				// is parsed on its own and a failing one is skipped, so
				// "D:\A?FineRetouch?HasImportedAndBackedUp|D:\B?Bogus|" yields one item.
				foreach (string item in convertPath.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries))
				{
					try
					{
						allDirectoryPathList.Add(new PhotoDirectoryItem(item));
					}
					catch { }
				}
			}

			public System.Collections.Generic.List<PhotoDirectoryItem> AllDirectoryPathList
			{
				get { return allDirectoryPathList; }
			}

			/// <summary>
			/// 指定类型的目录
			/// </summary>
			public System.Collections.Generic.List<PhotoDirectoryItem> this[DirectoryType dirType]
			{
				// FindAll returns a new list on each call, so adding to it leaves this list
				// unchanged. Its items are the same objects, though, so changing their
				// BackupStatus does reach this list. this[DirectoryType.精修] returns the same items
				// as this[DirectoryType.FineRetouch].
				get { return allDirectoryPathList.FindAll(item => item.DirType == dirType); }
			}

			/// <summary>
			/// 设置指定类型、路径的目录状态，没有则添加
			/// </summary>
			public void SetItem(DirectoryType dirType, string directoryPath, DirectoryBackupStatus status)
			{
				// Matches on type and on path ignoring case, so D:\Shoot and d:\shoot are one
				// entry. Find takes only the first match if the parsed text held duplicates. A new
				// item is appended, so existing items keep their order.
				PhotoDirectoryItem item = allDirectoryPathList.Find(i => i.DirType == dirType && string.Equals(i.DirectoryPath, directoryPath, System.StringComparison.OrdinalIgnoreCase));
				if (item == null)
				{
					item = new PhotoDirectoryItem { DirType = dirType, DirectoryPath = directoryPath };
					allDirectoryPathList.Add(item);
				}
				item.BackupStatus = status;
			}

			public override string ToString()
			{
				// Each item is followed by '|', so one item gives "path?type?status|" and an empty
				// list gives "".
				string text = "";
				foreach (PhotoDirectoryItem item in allDirectoryPathList)
					text += item.ToString() + "|";
				return text;
			}
		}

		/// <summary>
		/// 由 Ord_PhotoPath 得到相片目录列表
		/// </summary>
		public PhotoDirectoryList GetPhotoDirectoryList()
		{
			// A new list is built on every call, so changes to it stay local unless written back
			// into Ord_PhotoPath, as SetPhotoDirectory does.
			return new PhotoDirectoryList(Ord_PhotoPath);
		}

		private string SetPhotoDirectory(DirectoryType dirType, string directoryPath, DirectoryBackupStatus status)
		{
			// Works on the current Ord_PhotoPath; items that failed to parse are not in the list,
			// so they vanish from the rewritten string.
			PhotoDirectoryList list = GetPhotoDirectoryList();
			list.SetItem(dirType, directoryPath, status);
			Ord_PhotoPath = list.ToString();
			return Ord_PhotoPath;
		}

		/// <summary>
		/// 记下相片导入目录，返回新的 Ord_PhotoPath
		/// </summary>
		public string GetPhotoImportDirectoryPath(DirectoryType dirType, string directoryPath)
		{
			return SetPhotoDirectory(dirType, directoryPath, DirectoryBackupStatus.HasImportedAndNoBackedUp);
		}

		/// <summary>
		/// 记下相片备份目录，返回新的 Ord_PhotoPath
		/// </summary>
		public string GetPhotoBackupDirectoryPath(DirectoryType dirType, string directoryPath)
		{
			// Calling the import method and then this one with the same type and path leaves one
			// item whose status moves from HasImportedAndNoBackedUp to HasImportedAndBackedUp,
			// because SetItem updates rather than adds.
			return SetPhotoDirectory(dirType, directoryPath, DirectoryBackupStatus.HasImportedAndBackedUp);
		}

		/// <summary>
		/// 记下备份完成的目录，返回新的 Ord_PhotoPath
		/// </summary>
		public string GetCompletedBackupDirectoryPath(DirectoryType dirType, string directoryPath)
		{
			// Writes Ord_PhotoPath as well as returning it. A path that differs in more than
			// letter case adds a second item of the same type instead of updating the first.
			return SetPhotoDirectory(dirType, directoryPath, DirectoryBackupStatus.BackupDirectoryImageFileSuccessful);
		}

		#endregion

	}
}
