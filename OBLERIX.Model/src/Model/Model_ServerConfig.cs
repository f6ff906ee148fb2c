/*
 * Holds the server-side settings as one serializable object: network endpoints and ports, cloud
 * and mapped-port options, database and data-file backup schedules, share credentials, auto-delete
 * rules and per-stage photo directories. Each photo stage (original, early retouch, fine retouch,
 * design) keeps a save-directory list and a backup-directory list, each as a single encoded
 * string. The directory methods parse that string into a new PhotoDirectoryList, change it, and
 * write its ToString back into the same property. Every change therefore runs a read, parse,
 * modify and serialise cycle on the string, and no parsed list is kept between calls.
 */
using System;
using System.Net.NetworkInformation;

namespace OBLERIX.Model
{
    [Serializable]
    public partial class Model_ServerConfig
    {
        #region 成员变量

        private bool _UseCloudServer = false; //使用云服务器
        private string _EnterpriseID = "";//企业标识
        private string _InstallationCode = ""; //企业设备编码
        private string _CloudSeverIP = "cloud.example"; //云服务器IP
        /// <summary>
        /// UInt16 limits the cloud port to 0–65535 by its type; the other ports are plain int with
        /// no range check.
        /// </summary>
        private UInt16 _CloudSeverPort = 8000;  //云服务器端口
        private string _NativeIP = "0.0.0.0";  //本地IP
        /// <summary>
        /// The database port and the service port both default to 8500, and the file transfer port
        /// defaults to 8502.
        /// </summary>
        private int _PortNumber = 8500; // 数据库端口
        private int _ServerPort = 8500;// 服务端口
        private String _ServerHostOrIP = ""; //服务器地址
        private int fileTransferPort = 8502; // 文件传输端口
        private String backupDatabaseFilePath = ""; // 备份数据库存储地址
        private string autoBackupTime = ""; // 自动备份时间
        private bool isAutoBackupDatabase = false; // 是否自动备份数据库
        /// <summary>
        /// Defaults to 15; the property applies no range check, so zero or negative values pass
        /// through as given.
        /// </summary>
        private int latestFileCount = 15; // 最近备份文件数量  
        /// <summary>
        /// Starts empty; the BackupPrefixName getter replaces a blank value with a fixed prefix
        /// when it is first read.
        /// </summary>
        private string backupPrefixName = ""; // 备份文件文件名前缀
        private string shareAuthorizeUserName = "guest";//共享登录用户名  
        private string sDomainName = "软件域名未知";//默认软件号
        private int versionNumber = 100; // 数据更新版本号

        /******************选版手机自动删除原片参数**********/
        private string _AutoDeletePhotoSet = ""; //原片 初修片 精修片 设计片 : 保留天数：是否启用删除

        /****************云盘参数********************/
        private int _YS_PortNumber = 0;//映射数据端口
        private int _YS_fileTransferPort = 0;//映射文件端口
        private int _YS_tAppport = 0;//映射云端口
        private int _YS_DatabasePort = 0;//映射数据库端口
        private bool _YS_EnableMapped = false;//启用本地模式
        private bool _ModeSwitch = false;//云模式本地模式切换

        private string backupDataFilsPath = ""; // 备份数据文件存储地址
        private bool _UseIISWebServer = false;//使用Web服务器
        /// <summary>
        /// 云网关又分为两种根据布署情况分别是
        /// IIS布署
        /// 手机工作室自建布署
        /// </summary>
        private string _APPWebServerType = "";

        private string _APPRegistrationCode = "";//应用程序注册码
        private int _APPWebServerPort = 0;//应用程序的Web服务端口
        /// <summary>
        /// 自动备份数据文件
        /// </summary>
        private string autoDataFilsBackupTime = "";
        private bool isAutoBackupDataFils = false;
        /// <summary>
        /// OpenCV
        /// </summary>
        private bool isOpenCV = false;
        private bool _isBranchStore = false; // 是否是分店 
        /// <summary>
        /// 文件共享
        /// </summary>
        private string shareAuthorizePassword = "";

        /// <summary>
        /// 原片处理
        /// </summary>
        private bool isPrimitivePicture = true;
        /// <summary>
        /// Each photo stage has an on/off switch, a save-path string and a backup-path string. The
        /// path strings are not single paths but the '|'-joined directory lists that
        /// PhotoDirectoryList parses, and their empty defaults parse to an empty list.
        /// </summary>
        private string primitivePicturePath = "";
        private string primitivePictureBackupPath = "";
        /// <summary>
        /// 初修片处理
        /// </summary>
        private bool isEarlyRetouch = true;
        private string earlyRetouchPath = "";
        private string earlyRetouchBackupPath = "";
        /// <summary>
        /// 精修片处理
        /// </summary>
        private bool isFineRetouch = true;
        private string fineRetouchPath = "";
        private string fineRetouchBackupPath = "";
        /// <summary>
        /// 设计版处理
        /// </summary>
        private bool isDesignPiece = true;
        private string designPiecePath = "";
        private string designPieceBackupPath = "";
        /// <summary>
        /// 自动备份设置
        /// </summary>
        private bool isEnableAutoBackup = true;
        /// <summary>
        /// isEnableAutoBackup starts true while the photo backup time starts empty; this class does
        /// not check that a time is set when backup is on.
        /// </summary>
        private bool isCompletingAutoPower = false;
        private string autoBackupPhotoTime = "";
        #endregion

        #region 属性
        /// <summary>
        /// 使用IIS做为Web服务布署
        /// </summary>
        public bool UseIISWebServer
        {
            get { return _UseIISWebServer; }
            set { _UseIISWebServer = value; }
        }

        /// <summary>
        /// WEB服务器类型
        /// </summary>
        public string APPWebServerType
        {
            get { return _APPWebServerType; }
            set { _APPWebServerType = value; }
        }

        /// <summary>
        /// 是否是使用自建的云网关
        /// </summary>
        public bool IsCloudWebAPI
        {
            get 
            {
                // Exact, case-sensitive match: only "cloud" gives true, so "Cloud", " cloud" and
                // the empty default all give false.
                if (_APPWebServerType == "cloud")
                {
                    return true;
                }else
                {
                    return false;
                }
            }
        }

        public string APPRegistrationCode
        {
            get { return _APPRegistrationCode; }
            set { _APPRegistrationCode = value; }
        }

        public int APPWebServerPort
        {
            get { return _APPWebServerPort; }
            set { _APPWebServerPort = value; }
        }

        public bool IsOpenCV
        {
            get { return isOpenCV; }
            set { isOpenCV = value; }
        }

        /// <summary>
        /// 是否使用云服务器
        /// </summary>
        public bool UseCloudServer
        {
            get { return _UseCloudServer; }
            set { _UseCloudServer = value; }
        }

        /// <summary>
        /// 云服务器IP(域名)
        /// </summary>
        public string CloudSeverIP
        {
            get { return _CloudSeverIP; }
            set { _CloudSeverIP = value; }
        }
        /// <summary>
        /// 企业标识
        /// </summary>
        public string EnterpriseID
        {
            get { return _EnterpriseID; }
            set { _EnterpriseID = value; }
        }

        /// <summary>
        /// 企业设备编码
        /// </summary>
        public string InstallationCode
        {
            get { return _InstallationCode; }
            set { _InstallationCode = value; }
        }

        /// <summary>
        /// 云服务器Port
        /// </summary>
        public UInt16 CloudSeverPort
        {
            get { return _CloudSeverPort; }
            set { _CloudSeverPort = value; }
        }

        /// <summary>
        /// 本地IP
        /// </summary>
        public string NativeIP
        {
            get { return _NativeIP; }
            set { _NativeIP = value; }
        }

        /// <summary>
        /// 是否是分店
        /// </summary>
        public bool IsBranchStore // 是否是分店
        {
            get { return _isBranchStore; }
            set { _isBranchStore = value; }
        }

        /// <summary>
        /// 启用本地模式
        /// </summary>
        public bool YS_EnableMapped
        {
            get { return _YS_EnableMapped; }
            set { _YS_EnableMapped = value; }
        }

        /// <summary>
        /// 映射数据端口
        /// </summary>
        public int YS_PortNumber
        {
            get { return _YS_PortNumber; }
            set { _YS_PortNumber = value; }
        }
        /// <summary>
        /// 映射文件端口
        /// </summary>
        public int YS_fileTransferPort
        {
            get { return _YS_fileTransferPort; }
            set { _YS_fileTransferPort = value; }
        }
        /// <summary>
        /// 映射云端口
        /// </summary>
        public int YS_tAppport
        {
            get { return _YS_tAppport; }
            set { _YS_tAppport = value; }
        }
        /// <summary>
        /// 映射数据库端口
        /// </summary>
        public int YS_DatabasePort
        {
            get { return _YS_DatabasePort; }
            set { _YS_DatabasePort = value; }
        }

        public bool ModeSwitch
        {
            get { return _ModeSwitch; }
            set { _ModeSwitch = value; }
        }
        /// <summary>
        /// 本服务软件域名
        /// </summary>
        public string SDomainName
        {
            get { return sDomainName; }
            set { sDomainName = value; }
        }

        /// <summary>
        /// 共享登录用户名
        /// </summary>
        public string ShareAuthorizeUserName
        {
            get { return shareAuthorizeUserName; }
            set { shareAuthorizeUserName = value; }
        }

        /// <summary>
        /// 共享登录密码
        /// </summary>
        public string ShareAuthorizePassword
        {
            get { return shareAuthorizePassword; }
            set { shareAuthorizePassword = value; }
        }

        #region 图片处理参数   原片备份目录  除成品以外的所有图片、（初修片/精修片/设计片/原片）
        public string PrimitivePictureBackupPath
        {
            get { return primitivePictureBackupPath; }
            set { primitivePictureBackupPath = value; }
        }

        public string PrimitivePicturePath
        {
            get { return primitivePicturePath; }
            set { primitivePicturePath = value; }
        }

        public bool IsPrimitivePicture
        {
            get { return isPrimitivePicture; }
            set { isPrimitivePicture = value; }
        }

        public string EarlyRetouchBackupPath
        {
            get { return earlyRetouchBackupPath; }
            set { earlyRetouchBackupPath = value; }
        }

        public string EarlyRetouchPath
        {
            get { return earlyRetouchPath; }
            set { earlyRetouchPath = value; }
        }

        public bool IsEarlyRetouch
        {
            get { return isEarlyRetouch; }
            set { isEarlyRetouch = value; }
        }

        public string FineRetouchBackupPath
        {
            get { return fineRetouchBackupPath; }
            set { fineRetouchBackupPath = value; }
        }

        public string FineRetouchPath
        {
            get { return fineRetouchPath; }
            set { fineRetouchPath = value; }
        }

        public bool IsFineRetouch
        {
            get { return isFineRetouch; }
            set { isFineRetouch = value; }
        }

        public string DesignPieceBackupPath
        {
            get { return designPieceBackupPath; }
            set { designPieceBackupPath = value; }
        }

        public string DesignPiecePath
        {
            get { return designPiecePath; }
            set { designPiecePath = value; }
        }

        public bool IsDesignPiece
        {
            get { return isDesignPiece; }
            set { isDesignPiece = value; }
        }
        #endregion

        /// <summary>
        /// 是否开启自动备份
        /// </summary>
        public bool IsEnableAutoBackup
        {
            get { return isEnableAutoBackup; }
            set { isEnableAutoBackup = value; }
        }

        public bool IsCompletingAutoPower
        {
            get { return isCompletingAutoPower; }
            set { isCompletingAutoPower = value; }
        }

        public string AutoBackupPhotoTime
        {
            get { return autoBackupPhotoTime; }
            set { autoBackupPhotoTime = value; }
        }

        #region 针对图片相关操作 返回  PhotoDirectoryList 的方法
        /// <summary>
        /// 转换成本地目录路径列表对象
        /// </summary>
        /// <param name="convertPath">服务端配置值中保存的目录字符串列表数据</param>
        /// <returns></returns>
        public PhotoDirectoryList GetPhotoDirectoryList(string convertPath)
        {
            // A new list is built on every call, so changes to the returned object do not reach
            // this config until its ToString is stored back through SetPhotoDirectoryValue or
            // SetBackupDirectoryValue.
            return new PhotoDirectoryList(convertPath);
        }

        /// <summary>
        /// 获取 【图片】 备份目录列表
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public PhotoDirectoryList GetPhotoBackupDirectoryList(PhotoBackupDirectoryCategory type)
        {
            // Starts as an empty list, so a category with no branch still returns a usable, empty
            // object.
            PhotoDirectoryList photoDirectoryList = new PhotoDirectoryList();
            switch (type)
            {
                case PhotoBackupDirectoryCategory.原片备份目录:
                    photoDirectoryList = GetPhotoDirectoryList(PrimitivePictureBackupPath);
                    break;
                case PhotoBackupDirectoryCategory.初修片备份目录:
                    photoDirectoryList = GetPhotoDirectoryList(EarlyRetouchBackupPath);
                    break;
                case PhotoBackupDirectoryCategory.精修片备份目录:
                    photoDirectoryList = GetPhotoDirectoryList(FineRetouchBackupPath);
                    break;
                case PhotoBackupDirectoryCategory.设计片备份目录:
                    photoDirectoryList = GetPhotoDirectoryList(DesignPieceBackupPath);
                    break;
                default:
                    break;
            }
            return photoDirectoryList;
        }

        /// <summary>
        /// 获取 【图片】 保存目录列表
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public PhotoDirectoryList GetPhotoDirectoryList(PhotoDirectoryCategory type)
        {
            // N8选版用户目录 has no path property and falls to default, so it always yields an empty
            // list.
            PhotoDirectoryList photoDirectoryList = new PhotoDirectoryList();
            switch (type)
            {
                case PhotoDirectoryCategory.原片保存目录:
                    // Passing a string property selects the string overload that parses it;
                    // passing the enum would call this method again instead.
                    photoDirectoryList = GetPhotoDirectoryList(PrimitivePicturePath);
                    break;
                case PhotoDirectoryCategory.初修片保存目录:
                    photoDirectoryList = GetPhotoDirectoryList(EarlyRetouchPath);
                    break;
                case PhotoDirectoryCategory.精修片保存目录:
                    photoDirectoryList = GetPhotoDirectoryList(FineRetouchPath);
                    break;
                case PhotoDirectoryCategory.设计片保存目录:
                    photoDirectoryList = GetPhotoDirectoryList(DesignPiecePath);
                    break;
                default:
                    break;
            }

            return photoDirectoryList;
        }

        /// <summary>
        /// Updates the item in every save category whose list already holds its path, checked in
        /// the order early retouch, fine retouch, design, original. A path listed under two
        /// categories is updated in both, and a path found in none is added nowhere.
        /// </summary>
        public void UpdatePhotoDirectoryCategory(PhotoDirectoryItem item)
        {
            // Each check parses the stored string again, so the SetPhotoDirectory call that
            // follows works on the same text that DirectoryEquals checked.
            if (DirectoryEquals(PhotoDirectoryCategory.初修片保存目录, item))
                SetPhotoDirectory(PhotoDirectoryCategory.初修片保存目录, item);
            if (DirectoryEquals(PhotoDirectoryCategory.精修片保存目录, item))
                SetPhotoDirectory(PhotoDirectoryCategory.精修片保存目录, item);
            if (DirectoryEquals(PhotoDirectoryCategory.设计片保存目录, item))
                SetPhotoDirectory(PhotoDirectoryCategory.设计片保存目录, item);
            if (DirectoryEquals(PhotoDirectoryCategory.原片保存目录, item))
                SetPhotoDirectory(PhotoDirectoryCategory.原片保存目录, item);
        }

        /// <summary>
        /// This is where the directory methods write the save-path strings. N8选版用户目录 has no
        /// property, so a value written for it is dropped.
        /// </summary>
        public void SetPhotoDirectoryValue(PhotoDirectoryCategory type, String value)
        {
            switch (type)
            {
                case PhotoDirectoryCategory.原片保存目录:
                    PrimitivePicturePath = value;
                    break;
                case PhotoDirectoryCategory.初修片保存目录:
                    EarlyRetouchPath = value;
                    break;
                case PhotoDirectoryCategory.精修片保存目录:
                    FineRetouchPath = value;
                    break;
                case PhotoDirectoryCategory.设计片保存目录:
                    DesignPiecePath = value;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same rule as UpdatePhotoDirectoryCategory, applied to the backup lists: only categories
        /// that already contain the path are updated, and none gets a new entry.
        /// </summary>
        public void UpdatePhotoBackupDirectoryCategory(PhotoDirectoryItem item)
        {
            if (DirectoryEquals(PhotoBackupDirectoryCategory.初修片备份目录, item))
                SetBackupDirectory(PhotoBackupDirectoryCategory.初修片备份目录, item);
            if (DirectoryEquals(PhotoBackupDirectoryCategory.精修片备份目录, item))
                SetBackupDirectory(PhotoBackupDirectoryCategory.精修片备份目录, item);
            if (DirectoryEquals(PhotoBackupDirectoryCategory.设计片备份目录, item))
                SetBackupDirectory(PhotoBackupDirectoryCategory.设计片备份目录, item);
            if (DirectoryEquals(PhotoBackupDirectoryCategory.原片备份目录, item))
                SetBackupDirectory(PhotoBackupDirectoryCategory.原片备份目录, item);
        }


        /// <summary>
        /// Writes only; callers pass the output of PhotoDirectoryList.ToString, which keeps the
        /// stored text in the encoded list format that GetPhotoDirectoryList reads.
        /// </summary>
        public void SetBackupDirectoryValue(PhotoBackupDirectoryCategory type, String value)
        {
            switch (type)
            {
                case PhotoBackupDirectoryCategory.原片备份目录:
                    PrimitivePictureBackupPath = value;
                    break;
                case PhotoBackupDirectoryCategory.初修片备份目录:
                    EarlyRetouchBackupPath = value;
                    break;
                case PhotoBackupDirectoryCategory.精修片备份目录:
                    FineRetouchBackupPath = value;
                    break;
                case PhotoBackupDirectoryCategory.设计片备份目录:
                    DesignPieceBackupPath = value;
                    break;
                default:
                    break;
            }
        }

        /**
         * 设置目录路径
         */
        public void SetBackupDirectory(PhotoBackupDirectoryCategory type, PhotoDirectoryItem item)
        {
            // Read, modify, write: the list is parsed from the stored string,
            // UpdatePhotoDirectoryItem adds or edits the entry and may clear other entries'
            // current flag, and the whole list is written back. Without the last step the change
            // would be lost.
            PhotoDirectoryList list = GetPhotoBackupDirectoryList(type);
            list.UpdatePhotoDirectoryItem(item);
            SetBackupDirectoryValue(type, list.ToString());
        }

        /**
         * 删除一个备份目录
         */
        public void DelBackupDirectory(PhotoBackupDirectoryCategory type, PhotoDirectoryItem item)
        {
            // Removes the first entry whose path matches, ignoring case. If none matches the list
            // is unchanged but still serialised again, and that pass also drops any entry whose
            // path repeats an earlier one.
            PhotoDirectoryList list = GetPhotoBackupDirectoryList(type);
            list.DelPhotoDirectoryItem(item);
            SetBackupDirectoryValue(type, list.ToString());
        }


        /**
         * 设置目录路径
         */
        public void SetPhotoDirectory(PhotoDirectoryCategory type, PhotoDirectoryItem item)
        {
            // Same cycle as SetBackupDirectory, but on the category's save-path string.
            PhotoDirectoryList list = GetPhotoDirectoryList(type);
            list.UpdatePhotoDirectoryItem(item);
            SetPhotoDirectoryValue(type, list.ToString());
        }

        /**
         * 删除一个保存目录
         */
        public void DelPhotoDirectory(PhotoDirectoryCategory type, PhotoDirectoryItem item)
        {
            // The bool from DelPhotoDirectoryItem is not returned; the list is written back
            // whether or not an entry was removed.
            PhotoDirectoryList list = GetPhotoDirectoryList(type);
            list.DelPhotoDirectoryItem(item);
            SetPhotoDirectoryValue(type, list.ToString());
        }

        /**
         * 判断目录是否存在了
         */
        public bool DirectoryEquals(PhotoBackupDirectoryCategory type, PhotoDirectoryItem item)
        {
            // Parses the category's backup list and reports whether any entry has the item's path,
            // ignoring case and a missing trailing separator; nothing is changed.
            bool isFinded = false;
            PhotoDirectoryList list = GetPhotoBackupDirectoryList(type);
            isFinded = list.DirectoryEquals(item);
            return isFinded;
        }


        /**
         * 判断目录是否存在了
         */
        public bool DirectoryEquals(PhotoDirectoryCategory type, PhotoDirectoryItem item)
        {
            // Same check as the backup overload, against the save-path list.
            bool isFinded = false;
            PhotoDirectoryList list = GetPhotoDirectoryList(type);
            isFinded = list.DirectoryEquals(item);
            return isFinded;
        }
        #endregion


        /// <summary>
        /// 自动备份时间
        /// </summary>
        public string AutoBackupTime
        {
            get { return autoBackupTime; }
            set { autoBackupTime = value; }
        }
        /// <summary>
        /// 是否自动备份数据库
        /// </summary>
        public bool IsAutoBackupDatabase
        {
            get { return isAutoBackupDatabase; }
            set { isAutoBackupDatabase = value; }
        }

        /// <summary>
        /// 备份数据文件数量
        /// </summary>
        public int LatestFileCount
        {
            get { return latestFileCount; }
            set { latestFileCount = value; }
        }

        /// <summary>
        /// 备份文件名前缀
        /// </summary>
        public string BackupPrefixName
        {
            get {
                // An empty or whitespace-only prefix is replaced by "BAKDB" and stored in the
                // field. This getter therefore changes state: after the first read, the field and
                // any later serialised copy hold "BAKDB".
                if (!(backupPrefixName.Trim().Length > 0))
                {
                    backupPrefixName = "BAKDB";
                }
                return backupPrefixName; 
            }
            set { backupPrefixName = value; }
        }

        /// <summary>
        /// 备份数据文件存储地址
        /// </summary>
        public string BackupDatabaseFilePath
        {
            get { return backupDatabaseFilePath; }
            set { backupDatabaseFilePath = value; }
        }

        /// <summary>
        /// 数据库服务端口
        /// </summary>
        public int PortNumber
        {
            get { return _PortNumber; }
            set { _PortNumber = value; }
        }


        /// <summary>
        /// 服务端口
        /// </summary>
        public int ServerPort
        {
            get { return _ServerPort; }
            set { _ServerPort = value; }
        }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public String ServerHostOrIP
        {
            get { return _ServerHostOrIP; }
            set { _ServerHostOrIP = value; }
        }

        /// <summary>
        /// 文件传输端口
        /// </summary>
        public int FileTransferPort
        {
            get { return fileTransferPort; }
            set { fileTransferPort = value; }
        }

        /// <summary>
        /// 数据更新版本号
        /// </summary>
        public int VersionNumber
        {
            get { return versionNumber; }
            set { versionNumber = value; }
        }

        #region 选版手机自动删除 照片相关 

        /// <summary>
        /// 自动删除照片
        /// </summary>
        public string AutoDeletePhotoSet
        {
            // Stored as plain text. Its layout matches the four ';'-separated rules that
            // AutoDeletePhotoSetObj parses and writes, but this property does no parsing or
            // checking itself.
            get { return _AutoDeletePhotoSet; }
            set { _AutoDeletePhotoSet = value; }
        }

        #endregion

        /// <summary>
        /// 数据文件备份地址
        /// </summary>
        public string BackupDataFilsPath
        {
            get { return backupDataFilsPath; }
            set { backupDataFilsPath = value; }
        }

        /// <summary>
        /// 数据文件备份时间
        /// </summary>
        public string AutoDataFilsBackupTime
        {
            get { return autoDataFilsBackupTime; }
            set { autoDataFilsBackupTime = value; }
        }

        /// <summary>
        /// 启动数据文件备份
        /// </summary>
        public bool IsAutoBackupDataFils
        {
            get { return isAutoBackupDataFils; }
            set { isAutoBackupDataFils = value; }
        }
        #endregion
	}
}
