/*
 * Manages photo files for one order across the server share, the local cache and a local import
 * folder. Name prefixes built from PhotoType (Original_, Preview_, Small_, RawData_) tell stored
 * originals, previews, small images and raw companions apart. The constructor stores the order and
 * digital-record models and, for type "1" orders, the first sub-order and its sights name;
 * instance methods read these to build parent\order\sights paths, so the models must be set before
 * listing, importing or exporting. Directory lookups go from configured server or local roots to
 * existing order folders, and file listings then filter those folders by prefix. Imports copy a
 * source under a prefixed name with its companions and fresh thumbnails, deletes remove a file
 * with its derived files and log it, and exports map selected names back to source paths and write
 * product folders, barcodes and a description text.
 */
using OBLERIX.DAL;
using OBLERIX.ImageFunction;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using DirectoryType = OBLERIX.Model.Model_ErpOrder.DirectoryType;


namespace OBLERIX.BLL
{
    /// <summary>
    /// 相片处理类
    /// </summary>
    public class SelectPhotoHandling
    {
        #region =====成员属性
     
        /// <summary>
        /// 当前订单编号
        /// </summary>
        private Model_ErpOrder orderModel = null;
        /// <summary>
        /// 虚拟表
        /// </summary>
        private Model_ErpOrderDigital digModel = null;
        /// <summary>
        /// 子单
        /// </summary>
        private Model_ErpOrdersPhotography photoModel = null;

        /// <summary>
        /// 当前订单编号
        /// </summary>
        public Model_ErpOrder OrderModel
        {
            get { return orderModel; }
        }
        /// <summary>
        /// 子单
        /// </summary>
        public Model_ErpOrdersPhotography PhotoModel
        {
            // Null unless the constructor found a sub-order for a type "1" order; ExportPhotoFile,
            // ExportSelectedPhotoFile and the import methods branch on whether it is set.
            get { return photoModel; }
        }

        /// <summary>
        /// 当前拍摄撷取片目录
        /// </summary>
        private string currentSightsName = "";
        /// <summary>
        /// 当前拍摄撷取片目录
        /// </summary>
        public string CurrentSightsName
        {
            // Filled by the constructor from the sub-order's Ordpg_Sights; it stays empty when the
            // order has no sub-order.
            get { return currentSightsName; }
            set { currentSightsName = value; }
        }

        /// <summary>
        /// 重名相片记录
        /// </summary>
        private string sameNamePhotoRecordFileName = "重名相片记录.txt";

        /// <summary>
        /// 导入入底和入册文字入底
        /// </summary>
        private static string intoFilmText = "入底";
        /// <summary>
        /// 导入入底和入册文字入册
        /// </summary>
        private static string intoBookText = "入册";

        /// <summary>
        /// 导入入底和入册文字入底
        /// </summary>
        public static string IntoFilmText
        {
            // ExportDescriptionInfo looks up the selection for this text as if it were a product
            // unique identity, and matches it case-insensitively against the identity filter list.
            get { return intoFilmText; }
        }
        /// <summary>
        /// 导入入底和入册文字入册
        /// </summary>
        public static string IntoBookText
        {
            // Used alongside IntoFilmText as a second pseudo-product key in the selection data
            // when the description text is built.
            get { return intoBookText; }
        }

        #endregion


        /// <summary>
        /// 构造
        /// </summary>
        public SelectPhotoHandling()
        {
        }


        /// <summary>
        /// Extensions that CopyCameraRaw will not copy as companions of a photo; common image and
        /// document types are listed, so in practice only other formats, such as camera raw files,
        /// get copied next to an imported or exported photo.
        /// </summary>
        private string FilterExtNames = ".gif|.png|.bmp|.jpg|.txt|.exe|.doc|.xls|.dat|.bak|.ppt|.docx|.xlsx|.pptx|.wps|.ini|.asp|.php|.jsp|.html|.css|.xml|.sql|.cs|.aspx|.rar|.zip|.7z";
      

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="model">主表</param>
        /// <param name="_digModel">从表</param>
        public SelectPhotoHandling(Model_ErpOrder model, Model_ErpOrderDigital _digModel)
        {
            // The model is dereferenced at once for Ord_Type, so a null order model throws here;
            // every instance method that builds paths later reads these two fields.
            orderModel = model;
            digModel = _digModel;

            // Only orders of type "1" look up a sub-order; for any other type photoModel stays
            // null and currentSightsName stays empty.
            if (orderModel.Ord_Type.Trim() == "1")  //如果是摄影单则需要子单名字
            {

                BLL_ErpOrdersPhotography photoOrder = new BLL_ErpOrdersPhotography();
                // Sub-orders are fetched by the digital record's vice number, so digModel must not
                // be null for type "1" orders.
                List<Model_ErpOrdersPhotography> photoList = photoOrder.GetViceNumberToModel(digModel.Ordv_ViceNumber);
                if (photoList.Count > 0)
                {
                    // When several sub-orders share the vice number, only the first one returned
                    // is used.
                    photoModel = photoList[0];
                    currentSightsName = photoModel.Ordpg_Sights;
                  
                }
            }
        }


        /// <summary>
        /// 批量删除下符合指定条件的相片
        /// </summary>
        /// <param name="orderNumber">订单编号</param>
        /// <param name="dirType">指定的目录类型</param>
        /// <param name="ordType">订单类型</param>
        /// <param name="sightsName">撷取片名</param>
        /// <returns></returns>
        public bool BatchDeletePhoto(string orderNumber, Model_ErpOrder.DirectoryType dirType, EnumPublic.OrderType ordType, string sightsName)
        {
            bool isok = false;

            // A photo order must name a sights folder: without one the method returns false and
            // deletes nothing, because the empty-name branch of the path test below would
            // otherwise accept every directory under the order.
            if(ordType==EnumPublic.OrderType.Photo && sightsName.Trim().Length<=0)
            {
                return isok;
            }

            try
            {
                // Existing order (and sights) directories on each configured server root of this
                // type; when the machine cannot reach the server the list is empty and only the
                // log line is written.
                List<string> fromServerList = GetFromServerSpecifyDirectoryList(dirType, orderNumber, sightsName);
                string parentDirectoryName = BLL_SystemGlobalSetting.GetParentDirectoryName(dirType);
                foreach (string item in fromServerList)
                {
                    string _item = GetFullPath(item);
                    // Each candidate must contain parent\order\ when no sights name is given, or
                    // parent\order\sights when one is; && binds tighter than ||, so these are two
                    // separate alternatives. This keeps the recursive delete inside the current
                    // order.
                    if (sightsName.Trim().Length <= 0 && _item.Contains(parentDirectoryName + "\\" + orderNumber + "\\") || sightsName.Trim().Length > 0 && _item.Contains(parentDirectoryName + "\\" + orderNumber + "\\" + sightsName.Trim()))
                    {
                        // The recursive delete also removes the Preview, Small and Explain
                        // sub-folders that sit inside the order folder.
                        if (Directory.Exists(_item))
                        {
                            //相片存在则频繁删除
                            Directory.Delete(_item, true);
                        }
                    }

                }

                // The log entry is written whether or not any directory existed; an exception from
                // listing, deleting or logging turns the result into false.
                DeletePhotoLogs("删除订单:" + orderNumber + " 下[" + parentDirectoryName + "\\" + sightsName + "]目录中的所有相片");


                isok = true;
            }
            catch
            {
                isok = false;
            }

            return isok;
        }


        /// <summary>
        /// 删除相片
        /// </summary>
        /// <param name="orderNumber">订单编号</param>
        /// <param name="photoPath">相片的全部路径</param>
        /// <returns>返回相关操作是否成功</returns>
        static public bool DeletePhoto(string orderNumber, string photoPath)
        {

            bool isok = false;
            try
            {
                // A path that does not contain \orderNumber\ is refused with false, so a photo
                // outside the given order's folder is never removed through this call.
                if (photoPath.IndexOf("\\" + orderNumber + "\\") == -1)
                {
                    return false;
                }

                // photoName is the stored name without its type prefix and extension, e.g.
                // ...\Original_IMG01.jpg gives IMG01; it drives every companion search below.
                string photoName = Path.GetFileNameWithoutExtension(ServerFileNameToOriginalName(photoPath));
                // The photo's folder, normalized so names can be appended directly.
                string directoryPath = GetFullPath(Path.GetDirectoryName(photoPath));

                // RawData_ files skip the companion cleanup; only the file itself is deleted
                // further down.
                if (Path.GetFileName(photoPath).ToLower().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.RawData).ToLower()) != 0)
                {
                    // An empty name would turn the pattern below into a bare ".*"; a placeholder
                    // name that no stored file is expected to carry is used instead so nothing
                    // unintended matches.
                    if (photoName.Trim().Length <= 0)
                    {
                        photoName = "没有要删除的文件DeletePhotophotoPathOrderNumber";
                    }
                    // Same-folder files with the same base name and any extension, i.e. the
                    // unprefixed companions that CopyCameraRaw placed beside the original on
                    // import.
                    string[] originalFilePath = Directory.GetFiles(directoryPath, photoName + ".*");
                    List<string> deletePhotoFileList = new List<string>();
                    deletePhotoFileList.AddRange(originalFilePath);

                    //预览片
                    string previewPath = directoryPath + SelectPhotoHandling.PhotoType.Preview.ToString() + "\\" + GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Preview) + photoName + Path.GetExtension(photoPath);
                    //小图片
                    string smallDirectory = directoryPath + SelectPhotoHandling.PhotoType.Small.ToString() + "\\";
                    // Small names carry a size segment between the prefix and the photo name,
                    // hence the wildcard, and end with the photo's extension plus .png, as
                    // GenerateThumbnails writes them. The Small sub-folder must exist: if it is
                    // missing GetFiles throws, the outer catch returns false and the photo itself
                    // is left in place.
                    string[] smallPath = Directory.GetFiles(smallDirectory, GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small) + "*" + photoName + Path.GetExtension(photoPath) + ".png");
                    //说明文件内容
                    string[] explainPath = Directory.GetFiles(directoryPath, photoName + "_*.explain.*", SearchOption.AllDirectories);
                    // The preview path is added unconditionally; the File.Exists test in the loop
                    // skips it when no preview was generated.
                    deletePhotoFileList.Add(previewPath);
                    deletePhotoFileList.AddRange(smallPath);
                    deletePhotoFileList.AddRange(explainPath);
                    //删除相关的相片
                    foreach (string item in deletePhotoFileList)
                    {
                        if (File.Exists(item))
                        {
                            File.Delete(item);
                        }
                    }

                    //如果不存在原始文件时候则
                    string[] filexx = Directory.GetFiles(directoryPath, GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Original) + "*.*", SearchOption.TopDirectoryOnly);
                    // When no Original_ file is left at the top of the folder, the new.txt marker
                    // file there is removed as well; errors in this step are ignored so the main
                    // delete still runs.
                    if (filexx.Length <= 0)
                    {
                        try
                        {
                            string _file = directoryPath + "new.txt";
                            if (File.Exists(_file))
                            {
                                File.Delete(_file);
                            }
                        }
                        catch
                        {

                        }
                    }



                }

                //删除原始大图
                File.Delete(photoPath);

                //记录日志
                DeletePhotoLogs("删除相片:" + photoPath);

                //如果该目录下没有文件了就删除这个目录
                CustomPublicMethod.DeleteDirectory(directoryPath);

                // Reached only after the main file was deleted and logged; any exception earlier
                // returns false, possibly after some companions were already removed.
                isok = true;
            }
            catch
            {

            }

            return isok;
        }


        /// <summary>
        /// 记录删除相片的日志
        /// </summary>
        /// <param name="logs">日志内容</param>
        static void DeletePhotoLogs(string logs)
        {
            // The entry is attributed to BLL_ErpUser.UsersModel, so a user must be logged in
            // before any delete reaches this point.
            BLL_ErpSystemLogs.WriteSystemLog(EnumPublic.SystemLogsType.UpdateTheData, logs, BLL_ErpUser.UsersModel.User_EmployeeID, BLL_ErpUser.UsersModel.User_Name, "-");
        }

        /// <summary>
        /// 服务器地址
        /// </summary>
        private static string serverSddress = "IT-SERVER";

        /// <summary>
        /// 服务器地址
        /// </summary>
        public static string ServerSddress
        {
            // Host name used by GetCorrectlyPhotoPath to build UNC paths, by PhotoWorryingTooMuch
            // to strip them and by CheckCurrentInternaNetworkAddress to test reachability;
            // changing it affects all later path building.
            get { return SelectPhotoHandling.serverSddress; }
            set { SelectPhotoHandling.serverSddress = value; }
        }


        /// <summary>
        /// 判断当前计算机是否在IT-VPN网络上
        /// </summary>
        /// <returns></returns>
        public static bool CheckCurrentInternaNetworkAddress()
        {
            // When this returns false the server listing methods return empty lists instead of
            // touching the share, and GetSpecifyTypePhotoList falls back to local import.
            return CustomPublicMethod.CheckInternaNetworkAddress(ServerSddress);
        }


        /// <summary>
        /// 本地目录
        /// </summary>
        private static string localPhotoDirectory = "";
        /// <summary>
        /// 本地目录
        /// </summary>
        public static string LocalPhotoDirectory
        {
            get
            {
                // Loaded lazily on the first read: LocalCacheDisk from config followed by a fixed
                // ProgramData sub-path, e.g. "D:\" gives
                // D:\ProgramData\LocalCache\PhotoDirectory\. The disk value is concatenated
                // directly, so it must end in a separator; since the suffix is always appended,
                // config is read only once.
                if (localPhotoDirectory.Trim().Length <= 0)
                {
                    BLL_Config blle = new BLL_Config();
                    Model_Config model = blle.GetModel_SysConfig();
                    localPhotoDirectory = model.LocalCacheDisk + @"ProgramData\LocalCache\PhotoDirectory\";
                }


                return SelectPhotoHandling.localPhotoDirectory;
            }
            // Setting an empty string makes the next read reload the value from configuration.
            set { SelectPhotoHandling.localPhotoDirectory = value; }
        }

        /// <summary>
        /// 存储指定的网络或本机自定义的地址用于手动导入本地相片
        /// </summary>
        static private string _LocalImportDirectoryPath = "";


        /// <summary>
        /// Filled only as a side effect of reading LocalImportDirectoryPath while its cached value
        /// is empty, so it stays false until that property has been read at least once.
        /// </summary>
        static private bool isOpenLocalImportPhoto = false;
        /// <summary>
        /// 存储指定的网络或本机自定义的地址用于手动导入本地相片
        /// </summary>
        static public string LocalImportDirectoryPath
        {
            get
            {

                // Config is read only while the cached value is empty; once set, even to the "-1"
                // sentinel, later configuration changes are not seen unless the setter clears it.
                if (_LocalImportDirectoryPath.Trim().Length <= 0)
                {
                    BLL_Config blle = new BLL_Config();
                    Model_Config model = blle.GetModel_SysConfig();

                    _LocalImportDirectoryPath = model.LocalImportPath.Trim();

                    isOpenLocalImportPhoto = model.IsOpenLocalImportPhoto;

                    // A configured path of zero or one character is replaced by "-1", which
                    // ISOpenLocalImportPhoto rejects because it requires more than two characters.
                    if (_LocalImportDirectoryPath.Trim().Length <= 1)
                    {
                        _LocalImportDirectoryPath = "-1";
                    }

                }


                return _LocalImportDirectoryPath;
            }
            // Setting a path here bypasses the config read, so isOpenLocalImportPhoto keeps
            // whatever value it had before.
            set { _LocalImportDirectoryPath = value; }
        }

        /// <summary>
        /// 是否已开启本地导入相片
        /// </summary>
        /// <returns></returns>
        static public bool ISOpenLocalImportPhoto
        {
            get
            {
                // LocalImportDirectoryPath is read first and && evaluates left to right, so the
                // config load that fills isOpenLocalImportPhoto has run before the flag is tested.
                // Both a path longer than two characters and the config flag are required.
                if ( SelectPhotoHandling.LocalImportDirectoryPath.Trim().Length > 2 &&  SelectPhotoHandling.isOpenLocalImportPhoto)
                {
                    return true;
                }
                
                return false;
            }
        }
        /// <summary>
        /// 路径处理让其更通用
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        static public string PhotoWorryingTooMuch(string path)
        {
            // Turns a UNC path on the configured server into a server-relative one: with the
            // default host, \\IT-SERVER\Share\a becomes \Share\a. The host is found
            // case-insensitively; any other path is returned unchanged.
            string _path = path;
            if (serverSddress != null)
                if (path.IndexOf(@"\\") == 0 && path.ToLower().Contains(@"\\" + serverSddress.ToLower()))
                {
                    // Drops the leading \\ and then cuts at the first backslash, keeping it; a
                    // bare \\host with no further separator makes IndexOf return -1 and Substring
                    // throw.
                    _path = path.Substring(2);
                    _path = _path.Substring(_path.IndexOf(@"\"));
                }

            return _path;
        }
        /// <summary>
        /// 更新相片导入目录
        /// </summary>
        /// <param name="dirType">指定的类型</param>
        /// <param name="directoryPath">路径</param>
        /// <returns>当前类型的目录路径</returns>
        public string UpdatePhotoImportDirectoryPath(Model_ErpOrder.DirectoryType dirType, string directoryPath)
        {
            // The server part is stripped first, so the order model receives a server-relative
            // path; the returned directory comes from Model_ErpOrder.
            return orderModel.GetPhotoImportDirectoryPath(dirType, PhotoWorryingTooMuch(directoryPath));
        }


        /// <summary>
        /// 更新相片先进后出并存文件目录
        /// </summary>
        /// <param name="dirType">指定的类型</param>
        /// <param name="directoryPath">路径</param>
        /// <returns>当前类型的目录路径</returns>
        public string UpdateCompletedBackupDirectoryPath(Model_ErpOrder.DirectoryType dirType, string directoryPath)
        {
            // Same stripping as UpdatePhotoImportDirectoryPath before the order model builds the
            // completed-backup path.
            return orderModel.GetCompletedBackupDirectoryPath(dirType, PhotoWorryingTooMuch(directoryPath));
        }


        /// <summary>
        /// 更新相片先进后出目录
        /// </summary>
        /// <param name="dirType">指定的类型</param>
        /// <param name="directoryPath">路径</param>
        /// <returns>当前类型的目录路径</returns>
        public string UpdateBackupDirectoryPath(Model_ErpOrder.DirectoryType dirType, string directoryPath)
        {
        

            // Same stripping before the order model builds the backup path.
            return orderModel.GetPhotoBackupDirectoryPath(dirType, PhotoWorryingTooMuch(directoryPath));
        }



        /// <summary>
        /// 获取服务器上的指定目录
        /// </summary>
        /// <param name="type">目录类型</param>
        /// <returns></returns>
        public List<string> GetFromServerSpecifyDirectoryList(Model_ErpOrder.DirectoryType type)
        {
            List<string> pathlist = new List<string>();
            //目录名
            string dirName = BLL_SystemGlobalSetting.GetParentDirectoryName(type);
            // Roots come from the shared RedPhotoFilePathList.CurrentRedPhotoFilePathList; a
            // directory type without a case here, such as NemoN8UserDirectory, leaves the list
            // empty.
            switch (type)
            {
                case Model_ErpOrder.DirectoryType.PrimitivePicture:
                    pathlist.AddRange(RedPhotoFilePathList.CurrentRedPhotoFilePathList.PrimitivePictureList);
                    break;
                case Model_ErpOrder.DirectoryType.EarlyRetouch:
                    pathlist.AddRange(RedPhotoFilePathList.CurrentRedPhotoFilePathList.EarlyRetouchList);
                    break;
                case Model_ErpOrder.DirectoryType.FineRetouch:
                    pathlist.AddRange(RedPhotoFilePathList.CurrentRedPhotoFilePathList.FineRetouchList);
                    break;
                case Model_ErpOrder.DirectoryType.DesignPiece:
                    pathlist.AddRange(RedPhotoFilePathList.CurrentRedPhotoFilePathList.DesignPieceList);
                    break;
            }

            for (int i = 0; i < pathlist.Count; i++)
            {
                // Each root is made a UNC path if it is relative, normalized, and followed by the
                // type's parent directory name and a separator; e.g. root "\Photos" becomes
                // "\\IT-SERVER\Photos" before the parent name is appended.
                pathlist[i] = GetFullPath(GetCorrectlyPhotoPath(pathlist[i])) + dirName + @"\";
            }


            return pathlist;
        }


        /// <summary>
        /// 获取本地的指定目录
        /// </summary>
        /// <param name="type">目录类型</param>
        /// <returns></returns>
        public List<string> GetLocalSpecifyDirectoryList(Model_ErpOrder.DirectoryType type)
        {
            //保存返回的目录
            List<string> pathlist = new List<string>();
            // There is one local root, so the list always holds exactly one entry, whether or not
            // that folder exists yet.
            string dirName = BLL_SystemGlobalSetting.GetParentDirectoryName(type);
            //存储上传的路径
            pathlist.Add(GetFullPath(LocalPhotoDirectory) + dirName + @"\");

            return pathlist;
        }
        /// <summary>
        /// 获取PhotoFileP盘上正确的相片路径
        /// </summary>
        /// <param name="path">指定要处理的路径</param>
        /// <returns>返回PhotoFileP盘上正确的相片路径</returns>
        public static string GetCorrectlyPhotoPath(string path)
        {
            // Only paths that are neither UNC (\\ at the start) nor drive-rooted (containing :\)
            // are rewritten. With the default host, "\Photos\a" and "Photos\a" both become
            // "\\IT-SERVER\Photos\a", while "D:\x" is returned unchanged.
            if (path.ToLower().IndexOf(@"\\") != 0 && path.ToLower().IndexOf(@":\") == -1)
            {
                if (path.IndexOf(@"\") == 0)
                {
                    path = @"\\" + ServerSddress + path;
                }
                else
                {
                    path = @"\\" + ServerSddress + @"\" + path;
                }
            }

            return path;
        }

        /// <summary>
        /// 获取指定订单、类型下本地导入的相片目录中的目录列表
        /// </summary>
        /// <param name="dirType">类型</param>
        /// <param name="ordNumber">订单编号</param>
        /// <param name="sightsName">撷取片名</param>
        /// <returns>返回目录列表</returns>
        public List<string> GetFromLocalImportSpecifyDirectoryList(Model_ErpOrder.DirectoryType dirType, string ordNumber, string sightsName = "")
        {
            List<string> pathlist = new List<string>();

            // An empty order number yields an empty list, so no search ever runs against the whole
            // import root.
            if (ordNumber.Trim().Length > 0)
            {
                //存储上传的路径

                string local = GetFullPath(LocalImportDirectoryPath) + BLL_SystemGlobalSetting.GetParentDirectoryName(dirType) + "\\" + ordNumber.Trim();
                // With a sights name the path ends with that sub-folder and a separator; without
                // one it ends at the order-number folder.
                if (sightsName.Trim().Length > 0)
                {
                    local += "\\" + sightsName + "\\";
                }

                // At most one entry, and only when that folder exists.
                if (System.IO.Directory.Exists(local))
                {
                    pathlist.Add(local);
                }
            }


            return pathlist;
        }



        /// <summary>
        /// 获取指定订单、类型下指定的相片路径
        /// </summary>
        /// <param name="dirType">类型</param>
        /// <param name="ordNumber">订单编号</param>
        /// <param name="sightsName">撷取片名</param>
        /// <returns></returns>
        public List<string> GetFromServerSpecifyDirectoryList(Model_ErpOrder.DirectoryType dirType, string ordNumber, string sightsName = "")
        {
            List<string> pathlist = new List<string>();

            //如果当前计算机不再IT-VPN上就直接跳过
            if (CheckCurrentInternaNetworkAddress())
            {
                // Runs only when the server is reachable; otherwise the result is empty without
                // touching the share.
                foreach (var _item in GetFromServerSpecifyDirectoryList(dirType))
                {
                    try
                    {
                        // An empty order number adds nothing, which keeps callers off the type's
                        // root folder.
                        if (ordNumber.Trim().Length > 0)
                        {
                            //订单编号
                            string path = GetFullPath(_item) + ordNumber;
                            //撷取片名为空的时候代表不想创建目录名字与订单编号相同的直接到接创建目录名称为撷取片名的目录夹
                            if (sightsName.Trim().Length > 0)
                            {
                                // The sights name adds a sub-folder, and the existence check drops
                                // roots that lack it; errors per root are swallowed so one
                                // unreachable root does not stop the others.
                                path += @"\" + sightsName + @"\";
                            }

                            if (Directory.Exists(path))
                            {
                                pathlist.Add(path);
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }

            return pathlist;
        }

        /// <summary>
        /// 获取指定订单、类型下指定的本地相片路径
        /// </summary>
        /// <param name="dirType">类型</param>
        /// <param name="ordNumber">订单编号</param>
        /// <param name="sightsName">撷取片名</param>
        /// <param name="customOrderNumber">自定义单号</param>
        /// <returns></returns>
        public List<string> GetLocalSpecifyDirectoryList(Model_ErpOrder.DirectoryType dirType, string ordNumber, string sightsName = "", string customOrderNumber = "")
        {
            List<string> pathlist = new List<string>();
            // Walks the single local root for the type; an empty order number adds nothing.
            foreach (var _item in GetLocalSpecifyDirectoryList(dirType))
            {
                try
                {
                    if (ordNumber.Trim().Length > 0)
                    {

                        if (System.IO.Directory.Exists(_item))
                        {
                            //如果是单号是已经收单的使用ord也能查找到 如果是没收单的话就查找不到就转自定义单号
                            string[] dirs = System.IO.Directory.GetDirectories(_item, ordNumber + "*", SearchOption.TopDirectoryOnly);
                            // Order folders are matched by the prefix ordNumber*, so order 123
                            // also picks up a folder 1234; the custom order number is tried only
                            // when the order number matched nothing.
                            if (dirs.Length <= 0 && customOrderNumber.Trim().Length > 0)
                            {
                                dirs = System.IO.Directory.GetDirectories(_item, customOrderNumber.Trim() + "*", SearchOption.TopDirectoryOnly);
                            }

                            // With a sights name only matched folders containing that sub-folder
                            // are kept; without one, every matched order folder is returned.
                            if (sightsName.Trim().Length > 0)
                            {
                                foreach (var drs in dirs)
                                {
                                    string path = GetFullPath(GetFullPath(drs) + sightsName);
                                    //撷取片的目录存在才加入
                                    if (System.IO.Directory.Exists(path))
                                    {
                                        pathlist.Add(path);
                                    }
                                }
                            }
                            else
                            {
                                if (dirs.Length > 0)
                                {
                                    pathlist.AddRange(dirs);
                                }

                            }
                        }

                     
                    }
                }
                catch
                {

                }
            }

            return pathlist;
        }

        /// <summary>
        /// 检查本地是否已经存储相片
        /// </summary>
        /// <param name="dirType"></param>
        /// <param name="ordNumber"></param>
        /// <param name="sightsName"></param>
        /// <param name="customOrderNumber"></param>
        /// <returns>返回本地目录是否存在相片</returns>
        public bool CheckingLocalCache(Model_ErpOrder.DirectoryType dirType, string ordNumber, string sightsName = "", string customOrderNumber = "")
        {
            bool isLocal = false;
            // True once any matched local folder holds at least one file at any depth; unreadable
            // folders are skipped and do not change the result.
            foreach (var _item in GetLocalSpecifyDirectoryList(dirType, ordNumber, sightsName, customOrderNumber))
            {
                try
                {
                    //存在图片查找
                    string[] filesTxt = System.IO.Directory.GetFiles(_item, "*.*", SearchOption.AllDirectories);
                    if (filesTxt.Length > 0)
                    {
                        isLocal = true;
                    }
                }
                catch
                {

                }
            }

            return isLocal;
        }


        /// <summary>
        /// 获取相片目录中指定类型的相片列表
        /// </summary>
        /// <param name="dirType">目录类型</param>
        /// <param name="type">相片类型</param>
        /// <param name="sightsName">撷取片名</param>
        /// <param name="isLocalPhoto">是否本地相片</param>
        /// <param name="sourceDirList">指定的源目录列表</param>
        /// <returns></returns>
        public List<string> GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType dirType, PhotoType type, string sightsName = "", bool isLocalPhoto = false
            , List<string> sourceDirList = null)
        {
            List<string> photoList = new List<string>();

            try
            {
                List<string> localDirList = null;
                // Source folders are the caller's list when given; otherwise the local cache, the
                // server share, or, offline with local import enabled, the import folder. If none
                // applies localDirList stays null and the result is empty.
                if (sourceDirList == null)
                {
                    // isLocalPhoto wins over network state: a local request reads the cache even
                    // when the server is reachable.
                    if (CheckCurrentInternaNetworkAddress() || isLocalPhoto)
                    {
                        if (isLocalPhoto)
                        {
                            //如果是本地相片
                            localDirList = GetLocalSpecifyDirectoryList(dirType, orderModel.Ord_Number, sightsName, OrderModel.Ord_SinceOrderNumber);
                        }
                        else
                        {
                            // Server folders of this order, narrowed to the sights sub-folder when
                            // a name is given.
                            localDirList = GetFromServerSpecifyDirectoryList(dirType, orderModel.Ord_Number, sightsName);
                        }
                    }
                    else
                    {
                        //如果没有连接服务器是离线模式
                        if (ISOpenLocalImportPhoto)
                        {
                            //如果是离线模式
                            localDirList = GetFromLocalImportSpecifyDirectoryList(dirType, orderModel.Ord_Number, sightsName);
                        }

                    }
                }
                else
                {
                    localDirList = sourceDirList;
                }


                if (localDirList != null)
                {
                    foreach (var dir in localDirList)
                    {

                        // Files are selected by name prefix across all sub-folders, so results can
                        // include files from nested folders below the order or sights folder.
                        switch (type)
                        {
                            case PhotoType.Original:
                            // the names the stage screens give a folder's imported photos
                            case PhotoType.全部: case PhotoType.ALL: case PhotoType.底片全部: case PhotoType.已上传: case PhotoType.精选片: case PhotoType.精修片: case PhotoType.RefinementPhoto:

                                // Every listed type in this group maps to Original_ files;
                                // Preview_ and Small_ files live in Preview and Small sub-folders
                                // but do not match this prefix.
                                string[] original = Directory.GetFiles(dir, GetPhotoPrefixName(PhotoType.Original) + "*.*", SearchOption.AllDirectories);

                                photoList.AddRange(original);
                                break;
                            case PhotoType.Preview:
                                //预览片
                                string[] preview = Directory.GetFiles(dir, GetPhotoPrefixName(PhotoType.Preview) + "*.*", SearchOption.AllDirectories);
                                photoList.AddRange(preview);
                                break;
                            case PhotoType.Small:

                                //小图片
                                string[] small = Directory.GetFiles(dir, GetPhotoPrefixName(PhotoType.Small) + "*.png", SearchOption.AllDirectories);
                                // For local photos with no Small_ png, plain image files of any
                                // name are returned instead, which can include unprefixed
                                // originals, so callers must accept paths without a Small_ prefix.
                                if (isLocalPhoto)
                                {
                                    if (small.Length <= 0)
                                    {
                                        //查找目录中是否存在jpg和png文件
                                        photoList.AddRange(Directory.GetFiles(dir, "*.jpg", SearchOption.AllDirectories));
                                        photoList.AddRange(Directory.GetFiles(dir, "*.jpeg", SearchOption.AllDirectories));
                                        photoList.AddRange(Directory.GetFiles(dir, "*.png", SearchOption.AllDirectories));
                                        photoList.AddRange(Directory.GetFiles(dir, "*.gif", SearchOption.AllDirectories));
                                    }
                                    else
                                    {
                                        photoList.AddRange(small);
                                    }
                                }
                                else
                                {
                                    photoList.AddRange(small);
                                }
                                break;
                            case PhotoType.RawData:

                                //原片目录里面的Camera RAW目录查找
                                string[] exp = System.IO.Directory.GetFiles(dir, GetPhotoPrefixName(PhotoType.RawData) + "*.*", SearchOption.AllDirectories);

                                // RawData_ files of any extension are returned, e.g. the raw
                                // companions ImportPhotoFile stored for non-image sources.
                                photoList.AddRange(exp);

                                break;

                        }

                    }

                }

            }
            catch
            {

            }

            // An exception stops the listing and returns the entries gathered up to that point.
            return photoList;
        }

        /// <summary>
        /// 获取相片目录中所有的目录列表
        /// </summary>
        /// <param name="dirType"></param>
        /// <param name="sightsName"></param>
        /// <param name="isLocalPhoto"></param>
        /// <returns></returns>
        public PhotoPathList GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType dirType, string sightsName = "", bool isLocalPhoto = false)
        {
            List<string> photoList = null;

            // Unlike the file-listing overload, this returns folders, never falls back to the
            // local import folder, and passes no custom order number to the local search.
            if (isLocalPhoto)
            {
                //如果是本地相片
                photoList = GetLocalSpecifyDirectoryList(dirType, orderModel.Ord_Number, sightsName);
            }
            else
            {

                photoList = GetFromServerSpecifyDirectoryList(dirType, orderModel.Ord_Number, sightsName);
            }
            return new PhotoPathList(photoList);
        }

        /// <summary>
        /// 获取相片对应的说明文件目录
        /// </summary>
        /// <param name="photoFullPath"></param>
        /// <param name="productName"></param>
        /// <returns></returns>
        public string GetSpecifyPhotoFullPathToExplainImageDirectory(string photoFullPath, string productName)
        {
            // The base folder comes from ServerFileNameToOriginalDirectory, which strips a
            // trailing Preview, Small or Explain folder and lower-cases the path, so a preview or
            // small image maps to the same Explain\product\ folder as its original.
            return GetFullPath(ServerFileNameToOriginalDirectory(photoFullPath)) + SelectPhotoHandling.PhotoType.Explain.ToString() + "\\" + productName + "\\";
        }



        /// <summary>
        /// 获取相片对应的说明文件列表
        /// </summary>
        /// <param name="photoFullPath"></param>
        /// <param name="productName"></param>
        /// <returns></returns>
        public List<string> GetSpecifyPhotoFullPathToExplainImagePathList(string photoFullPath, string productName)
        {
            List<string> photoList = new List<string>();
            string directoryPath = GetSpecifyPhotoFullPathToExplainImageDirectory(photoFullPath, productName);
            // Explain files are matched as photoName_*.explain.*, where photoName is the
            // unprefixed name without extension: IMG01 matches IMG01_1.explain.jpg.
            string photoName = Path.GetFileNameWithoutExtension(ServerFileNameToOriginalName(photoFullPath));
            // A missing explain folder gives an empty list rather than an exception.
            if (Directory.Exists(directoryPath))
            {
                photoList.AddRange(Directory.GetFiles(directoryPath, photoName + "_*.explain.*"));
            }

            return photoList;
        }

        /// <summary>
        /// 去掉相片路径中的服务器部分
        /// </summary>
        /// <param name="photoPath"></param>
        /// <returns></returns>
        public string GetRemoveServerPathPhotoPath(string photoPath)
        {
            string _photoPath = photoPath;
            // mark is the \parent\order\ segment of the first directory type found in the path;
            // when none is found it is the whole path.
            string mark = GetPathLocationString(photoPath);
            int index = photoPath.IndexOf(mark);
            // index > 0 rather than >= 0: when mark is the whole path IndexOf returns 0 and the
            // input comes back unchanged. Otherwise the text from one past the segment start is
            // kept, e.g. \\srv\Photos\P\123\a.jpg with mark \P\123\ gives P\123\a.jpg.
            if (index > 0)
            {
                _photoPath = photoPath.Substring(index + 1);
            }
            return _photoPath;
        }

        /// <summary>
        /// 获取服务器下的特定目录范围内的标记字符
        /// </summary>
        /// <param name="photoPath"></param>
        /// <returns></returns>
        public string GetPathLocationString(string photoPath)
        {
            string mark = photoPath;
            // Each marker uses this instance's order number, so a path of another order matches
            // none of them and comes back whole.
            string primitivePath = "\\" + BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.PrimitivePicture) + "\\" + orderModel.Ord_Number + "\\";
            string earlyRetouchPath = "\\" + BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.EarlyRetouch) + "\\" + orderModel.Ord_Number + "\\";
            string fineRetouchPath = "\\" + BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.FineRetouch) + "\\" + orderModel.Ord_Number + "\\";
            string designPiecePath = "\\" + BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.DesignPiece) + "\\" + orderModel.Ord_Number + "\\";
            // Checked in a fixed order, primitive, early retouch, fine retouch, design; the first
            // marker contained in the path wins.
            if (!(photoPath.IndexOf(primitivePath) == -1))
            {
                mark = primitivePath;
            }
            else if (!(photoPath.IndexOf(earlyRetouchPath) == -1))
            {
                mark = earlyRetouchPath;
            }
            else if (!(photoPath.IndexOf(fineRetouchPath) == -1))
            {
                mark = fineRetouchPath;
            }
            else if (!(photoPath.IndexOf(designPiecePath) == -1))
            {
                mark = designPiecePath;
            }

            return mark;
        }


        /// <summary>
        /// 获取本地图片列表
        /// </summary>
        /// <param name="cDirPath">本地目录</param>
        /// <returns>本地相片文件列表</returns>
        public List<string> GetLocalPhotoList(string cDirPath)
        {
            // Only .jpg, .bmp, .png and .gif files at any depth; results are concatenated per
            // extension, so the list is grouped by type rather than by folder.
            List<string> photoPathList = new List<string>();

            //获取要导入的文件格式
            string[] strName = System.IO.Directory.GetFiles(cDirPath, "*.jpg", SearchOption.AllDirectories);
            string[] strName2 = System.IO.Directory.GetFiles(cDirPath, "*.bmp", SearchOption.AllDirectories);
            string[] strName5 = System.IO.Directory.GetFiles(cDirPath, "*.png", SearchOption.AllDirectories);
            string[] strName6 = System.IO.Directory.GetFiles(cDirPath, "*.gif", SearchOption.AllDirectories);

            photoPathList.AddRange(strName);
            photoPathList.AddRange(strName2);
            photoPathList.AddRange(strName5);
            photoPathList.AddRange(strName6);

            return photoPathList;
        }

        /// <summary>
        /// 检查相片文件是否重名
        /// </summary>
        /// <param name="sPlist"></param>
        /// <param name="cDirPath"></param>
        public bool CheckPhotoExist(List<string> sPlist, string cDirPath)
        {
            bool isok = false;
            //服务器上的相片名称列表
            List<string> sPNamelist = GetServerPhotoNameList(sPlist);

            //本地准备要导入的文件路径
            List<string> cPhotoPaths = GetLocalPhotoList(cDirPath);
            string sameNameInfo = "";
            // Server paths are first reduced to unprefixed names; the record path the shared
            // overload produces is discarded here, so callers of this overload cannot open the
            // record.
            isok = CheckPhotoExist(sPNamelist, cPhotoPaths, ref sameNameInfo);

            return isok;
        }


        /// <summary>
        /// 检查相片文件是否重名
        /// </summary>
        /// <param name="sPlist"></param>
        /// <param name="cPhotoPaths"></param>
        public bool CheckPhotoExist(List<string> sPlist, string[] cPhotoPaths)
        {
            bool isok = false;
            //服务器上的相片名称列表
            List<string> sPNamelist = GetServerPhotoNameList(sPlist);

            //本地准备要导入的文件路径
            List<string> _cPhotoPaths = new List<string>();
            // The array is copied into a list for the shared overload, which does not modify it.
            _cPhotoPaths.AddRange(cPhotoPaths);
            string sameNameInfo = "";
            isok = CheckPhotoExist(sPNamelist, _cPhotoPaths, ref sameNameInfo);

            return isok;
        }

        /// <summary>
        /// 检查相片文件是否重名
        /// </summary>
        /// <param name="sPNamelist">服务器上的相片名称列表</param>
        /// <param name="cPhotoPaths">本地准备要导入的文件路径</param>
        public bool CheckPhotoExist(List<string> sPNamelist, List<string> cPhotoPaths, ref string sameNamePhotoRecordFilePath, BackgroundWorker backgroundWorker = null)
        {
            bool isok = false;
            // Progress total as float so SetBackgroundWorker divides without integer truncation.
            float sumNumber = cPhotoPaths.Count;
            int currentIndex = 0;

            // With no candidate files nothing is written and the ref path keeps the value passed
            // in.
            if (cPhotoPaths.Count > 0)
            {
                // The record file is placed in the folder of the first candidate, e.g. D:\in\a.jpg
                // puts it in D:\in\.
                string dirPath = Path.GetDirectoryName(cPhotoPaths[0]);
                sameNamePhotoRecordFilePath = GetFullPath(dirPath) + this.sameNamePhotoRecordFileName;
                //是否可以写入数据
                bool setSameNamePhoto = false;
                // An existing record is emptied first so it lists only this run's clashes; in both
                // branches the header is still owed.
                if (File.Exists(sameNamePhotoRecordFilePath))
                {

                    ClearedNewPhotoLogs(sameNamePhotoRecordFilePath);
                    setSameNamePhoto = true;

                }
                else
                {
                    setSameNamePhoto = true;
                }
                foreach (var cpath in cPhotoPaths)
                {
                    //导入整个过程实时检查
                    currentIndex++;
                    SetBackgroundWorker(sumNumber, currentIndex, "正在检查相片是否重名,请稍等...", backgroundWorker);
                    // Files that are not images are not checked and never reach the name list.
                    if (ImageOperation.ExistsImgage(cpath))
                    {
                        string _sameNameInfo = "";
                        // CheckListExist appends every non-clashing path to sPNamelist, so each
                        // candidate is compared with earlier candidates as well as server names;
                        // two local files with the same name clash with each other.
                        bool chck = this.CheckListExist(sPNamelist, cpath, ref _sameNameInfo);
                        if (chck)
                        {
                            // The header is written once, just before the first clash line.
                            if (setSameNamePhoto)
                            {
                                //写入标题
                                WriteSameNamePhotoMsg(setSameNamePhoto, sameNamePhotoRecordFilePath);
                                setSameNamePhoto = false;
                            }
                            //记录日志信息
                            NewPhotoWriteLogs(_sameNameInfo, sameNamePhotoRecordFilePath);
                            // The result turns true at the first clash and stays true, while every
                            // later clash is still logged.
                            isok = chck;
                        }
                    }


                }
            }
            return isok;
        }
        /// <summary>
        /// 编写标题
        /// </summary>
        private void WriteSameNamePhotoMsg(bool isCleared, string sameNamePhotoRecordFilePath)
        {
            // isCleared only gates the write; CheckPhotoExist passes true for the first clash of a
            // run and then stops calling.
            if (isCleared)
            {
                NewPhotoWriteLogs("以下待导入相片与其它待导入相片或服务器上的当前订单中的相片名相同\r\n为了保正相片管理的完整性的可靠性请将待导入相片重新命名后再导入系统。\r\n", sameNamePhotoRecordFilePath);
            }
        }

        /// <summary>
        /// 打开同名相片记录
        /// </summary>
        /// <param name="sameNamePhotoRecordFilePath"></param>
        public void OpenSameNamePhotoRecordFile(string sameNamePhotoRecordFilePath)
        {
            if (File.Exists(sameNamePhotoRecordFilePath))
            {
                // Opens the record in Notepad; nothing happens when the file is absent.
                System.Diagnostics.Process.Start("notepad.exe", sameNamePhotoRecordFilePath);
            }
        }
        /// <summary>
        /// 获取服务器上所有的相片名称列表
        /// </summary>
        /// <param name="sPhotoPathList">相片文件路径列表</param>
        /// <returns>服务器上所有的相片名称列表</returns>
        public List<string> GetServerPhotoNameList(List<string> sPhotoPathList)
        {
            List<string> sPNamelist = new List<string>();
            foreach (var s in sPhotoPathList)
            {
                // Each entry becomes a bare, unprefixed file name: \\s\x\Original_a.jpg gives
                // a.jpg, and Small_000200&000200&000072_a.jpg.png also gives a.jpg.
                string temp = ServerFileNameToOriginalName(s);
                sPNamelist.Add(temp);
            }
            return sPNamelist;
        }
        /// <summary>
        /// 检查服务器文件列表中是否存在相同的文件
        /// </summary>
        /// <param name="path">本地准备导入相片的文件路径</param>
        ///  <param name="sameNameInfo">同名的相片信息</param>
        /// <returns>返回是否相同，相同返回true，否则返回false</returns>
        public bool CheckListExist(List<string> sPlist, string path, ref string sameNameInfo)
        {
            bool Exist = false;
            // The candidate's own name; it is stripped of any type prefix before comparison.
            string photoName = Path.GetFileName(path);


            foreach (var item in sPlist)
            {
                string pName = Path.GetFileName(item);
                // Entries are either bare server names or full candidate paths added below; both
                // are reduced to an unprefixed file name.
                pName = ServerFileNameToOriginalName(pName);
                // Case-insensitive whole-name match including the extension: a.JPG clashes with
                // A.jpg, but a.jpg and a.png do not.
                if (pName.ToLower() == ServerFileNameToOriginalName(photoName).ToLower())
                {
                    //已经配对的相片
                    string temp = GetRemoveServerPathPhotoPath(GetFullPath(Path.GetDirectoryName(item)) + pName);
                    Exist = true;
                    // Server entries are bare names while entries added below are full local
                    // paths, so a drive-rooted entry (containing :\) means the clash is with
                    // another pending file rather than a server photo.
                    if (item.IndexOf(":\\") != -1)
                    {
                        sameNameInfo = "待导入相片   " + path + "    与待导入相片    " + temp + "  同名";
                    }
                    else
                    {
                        sameNameInfo = "待导入相片   " + path + "    与服务器相片   " + temp + "  同名";
                    }

                    break;
                }
            }

            if (!Exist)
            {
                // Non-clashing paths are remembered so later candidates of the same run are
                // checked against them; this changes the caller's list.
                sPlist.Add(path);
            }



            return Exist;
        }



        /// <summary>
        /// 检查初修片与原始片是否匹配
        /// </summary>
        /// <param name="sPlist">原始片列表</param>
        /// <param name="cDirPath">初修片文件路径</param>
        /// <param name="sameNamePhotoRecordFilePath">不匹配时返回初修失败信息的记录文件</param>
        /// <param name="backgroundWorker"></param>
        /// <returns>匹配返回true，否则返回false</returns>
        public bool CheckEarlyRepairInOriginalPhotoExist(List<string> sPlist, string cDirPath, ref string sameNamePhotoRecordFilePath, BackgroundWorker backgroundWorker = null)
        {
            // Starts true and turns false at the first unmatched file; every file is still checked
            // and logged.
            bool isok = true;
            //服务器上的相片名称列表
            List<string> sPNamelist = GetServerPhotoNameList(sPlist);

            //本地准备要导入的文件路径
            List<string> cPhotoPaths = GetLocalPhotoList(cDirPath);

            float sumNumber = cPhotoPaths.Count;
            int currentIndex = 0;



            // Unlike CheckPhotoExist, the ref path is always set to a record in the source folder,
            // and an existing record there is emptied even when no files follow.
            sameNamePhotoRecordFilePath = GetFullPath(cDirPath) + "不合法的初修片记录.txt";
            //是否可以写入数据
            if (File.Exists(sameNamePhotoRecordFilePath))
            {
                ClearedNewPhotoLogs(sameNamePhotoRecordFilePath);
            }

            foreach (var cpath in cPhotoPaths)
            {
                //导入整个过程实时检查
                currentIndex++;
                SetBackgroundWorker(sumNumber, currentIndex, "正在检查初修片是否正确,请稍等...", backgroundWorker);
                string _sameNameInfo = "";
                // The original name list is only read here, unlike CheckListExist, which adds to
                // it.
                bool chck = CheckEarlyRepairInOriginalListExist(sPNamelist, cpath, ref _sameNameInfo);
                if (!chck)
                {
                    NewPhotoWriteLogs(_sameNameInfo, sameNamePhotoRecordFilePath);
                    isok = chck;
                }
            }
          
            return isok;
        }


        /// <summary>
        /// 检查要导入的初修片是否存在于原始片目录中
        /// </summary>
        /// <param name="sPlist">服务器原始片目录下的文件名</param>
        /// <param name="path">要导入的初修片</param>
        /// <param name="sameNameInfo">初修失败的信息</param>
        /// <returns>返回是否检查成功</returns>
        public bool CheckEarlyRepairInOriginalListExist(List<string> sPlist, string path, ref string sameNameInfo)
        {
            bool Exist = false;
            string photoName = Path.GetFileName(path).ToLower();

            foreach (var item in sPlist)
            {
                string pName = Path.GetFileName(item).ToLower();
                // Matches when names are equal, or when the retouch name contains the original's
                // base name, both lower-cased: original IMG01.jpg accepts IMG01.jpg, IMG01_fix.png
                // and XIMG01.jpg.
                if (pName == photoName || photoName.Contains(Path.GetFileNameWithoutExtension(pName)))
                {
                    Exist = true;
                    break;
                }
            }

            if (!Exist)
            {
                // Only an unmatched file gets a message; the caller writes it to the record.
                sameNameInfo = "要导入的初修片：" + path + " 在原片中不存在！";
            }

            

            return Exist;
        }



        /// <summary>
        /// 获取指定类型的相片前缀名
        /// </summary>
        /// <param name="type">指定类型</param>
        /// <returns>返回指定类型的相片前缀名</returns>
        static public string GetPhotoPrefixName(PhotoType type)
        {
            // The prefix is the enum member name plus an underscore, e.g. Original_, Preview_,
            // Small_, RawData_; renaming a member changes every stored file name this class
            // searches for.
            return type.ToString() + "_";
        }

        /// <summary>
        /// Upper bound for preview bitmaps; images within it in both dimensions are cloned rather
        /// than scaled.
        /// </summary>
        private static Size previewSize = new Size(3440, 2293);

        public static Size PreviewSize
        {
            get { return SelectPhotoHandling.previewSize; }
            set { SelectPhotoHandling.previewSize = value; }
        }

        private static long previewQuality = 85;

        /// <summary>
        /// 获取或设置预览片图批量
        /// </summary>
        public static long PreviewQuality
        {
            get
            {
                // Clamped to 1..85 on every read, and the clamp is written back to the field, so a
                // value set above 85 is lowered permanently.
                if (previewQuality > 85)
                {
                    previewQuality = 85;
                }
                else if (previewQuality < 1)
                {
                    previewQuality = 1;
                }
                return SelectPhotoHandling.previewQuality;
            }
            set { SelectPhotoHandling.previewQuality = value; }
        }

        /// <summary>
        ///小图文件名每部分长度[width]&[height]&[dpi]dpi|文件名
        /// </summary>
        private static int smallPrefixNameLength = 27;

        /// <summary>
        /// 小图文件名每部分长度[width]&[height]&[dpi]dpi|文件名
        /// </summary>
        public static int SmallPrefixNameLength
        {
            // SmallNameToOriginalName skips this many leading characters. 27 equals Small_ (6)
            // plus three six-digit fields joined by & and a trailing _ (6+1+6+1+6+1), as in
            // Small_000200&000200&000072_a.jpg.png; it must stay in step with Get6CharacterNumber
            // and GenerateThumbnails.
            get { return SelectPhotoHandling.smallPrefixNameLength; }
            set { SelectPhotoHandling.smallPrefixNameLength = value; }
        }
        /// <summary>
        /// 获取完整目录路径
        /// </summary>
        /// <param name="path">目录路径</param>
        /// <returns>返回完整目录路径</returns>
        static public string GetFullPath(string path)
        {
            // Every directory join in this class goes through here, and callers append names
            // straight after the result.
            return CustomPublicMethod.GetFullDirectoryPath(path);
        }


        /// <summary>
        /// 复制与相片相关的原始文件
        /// </summary>
        /// <param name="directoryPath">要拷贝到的目录</param>
        /// <param name="photoFullPath">相片的绝对路径</param>
        /// <returns></returns>
        public void CopyCameraRaw(string directoryPath, string photoFullPath)
        {
            try
            {
             



                // Companions are found beside the source photo by its base name: IMG01.jpg picks
                // up IMG01.* and RawData_IMG01.*.
                string photoName =Path.GetFileNameWithoutExtension(photoFullPath);


                string localDirectoryPath = Path.GetDirectoryName(photoFullPath);


                List<string> cameraRawPath = new List<string>();


                // This pattern also returns the photo itself; the path comparison below drops it.
                string[] cameraRaw = System.IO.Directory.GetFiles(localDirectoryPath, photoName + ".*");

                cameraRawPath.AddRange(cameraRaw);

                string[] cameraRaw2 = System.IO.Directory.GetFiles(localDirectoryPath, GetPhotoPrefixName(SelectPhotoHandling.PhotoType.RawData) + photoName + ".*");

                cameraRawPath.AddRange(cameraRaw2);



                foreach (var photoPath in cameraRawPath)
                {

                    try
                    {
                      
                        // The target keeps the source file name, with straight apostrophes
                        // replaced by typographic ones, as ImportPhotoFile does for the photo.
                        string insertPhotoPath =GetFullPath(directoryPath) + Path.GetFileName(photoPath).Replace("'", "’");

                        string ext = Path.GetExtension(photoPath).ToLower();

                        // The photo itself and any file whose extension appears in
                        // FilterExtNames are not copied. This is a substring test on the
                        // joined list, so any extension text contained in it is excluded. Existing
                        // target files are never overwritten.
                        if (photoPath.ToLower() != photoFullPath.ToLower() && !FilterExtNames.Contains(ext))
                        {


                            if (!File.Exists(insertPhotoPath))
                            {
                                File.Copy(photoPath, insertPhotoPath, true);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing companion is logged and the remaining ones are still tried.
                        BLL_FileLogs.WriteMainLogs("复制与指定相片相关的原始文件出错：" + ex.Message);
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure listing the source folder is logged and ends the copy; no exception
                // reaches the caller.
                BLL_FileLogs.WriteMainLogs("复制与指定相片相关的原始文件出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 导入相片
        /// </summary>
        /// <param name="directoryPath">导入目录的绝对路径</param>
        /// <param name="photoFullPath">相片文件绝对路径</param>
        /// <param name="isOverlay">是否强制覆盖</param>
        /// <param name="importGenerateThumbnails">导入时是否生成缩略图</param>
        /// <returns>返回导入相片是否成功</returns>
        public bool ImportPhotoFile(string directoryPath, string photoFullPath, bool isOverlay = false, bool importGenerateThumbnails = false)
        {
            bool isok = false;

            // The stored name is Original_ plus the unprefixed source name; a source that is not
            // an image gets RawData_ instead, which is how GetSpecifyTypePhotoList lists raw files
            // separately.
            string originalPhotoName = GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Original) + ServerFileNameToOriginalName(Path.GetFileName(photoFullPath).Trim());
            if (!ImageOperation.ExistsImgage(photoFullPath))
            {
                originalPhotoName = GetPhotoPrefixName(SelectPhotoHandling.PhotoType.RawData) + ServerFileNameToOriginalName(Path.GetFileName(photoFullPath).Trim());
            }

            // The limit applies to the prefixed name: Original_ takes 9 characters, leaving 151
            // for the source name; an over-long name throws before any folder is created.
            if (originalPhotoName.Length > 160)
            {
                throw new Exception(photoFullPath + "相片名超长,请将相片名限制在160个字符内！");
            }

            directoryPath = GetFullPath(directoryPath);
            //查找要存储的目录如果不存在则创建存储目录
            if (!Directory.Exists(directoryPath))
            {
                //创建存储目录
                Directory.CreateDirectory(directoryPath);
            }

            // Straight apostrophes become typographic ones in the stored name.
            string insertPhotoPath = directoryPath + originalPhotoName.Replace("'", "’");

            if (!isOverlay) //不强制覆盖
            {
                // Without overwrite GetFileName picks a free name, e.g. Original_a.jpg, then
                // Original_a(1).jpg; with overwrite an existing file of the same name is replaced
                // by the copy below.
                insertPhotoPath = directoryPath + GetFileName(insertPhotoPath, 0);
            }

            //直接复制到指定目录
            File.Copy(photoFullPath, insertPhotoPath, true);

            // The extra steps run only for images; raw and other files are just copied.
            if (ImageOperation.ExistsImgage(photoFullPath))
            {
                try
                {
                    //复制相应的原文件
                    CopyCameraRaw(directoryPath, photoFullPath);
                }
                catch
                { }


                // Appends the stored name to the folder's new-photo log, skipping an identical
                // existing line; failures are ignored.
                try
                {
                    //新导入相片记录
                    NewPhotoWriteLogs(Path.GetFileName(insertPhotoPath), directoryPath + Model_ErpOrder.PhotoDirectoryItem.NewPhotoLogsFileName);
                }
                catch
                { }

             

                string smallDirectom = directoryPath + SelectPhotoHandling.PhotoType.Small.ToString();
                // Stale derived files are removed before regeneration: the preview named after the
                // source file and any small image built for the stored name.
                try
                {

                    //伴随原片的预览片名
                    string previewname = GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Preview) + Path.GetFileName(photoFullPath).Trim();
                    //伴随原片的预览片类型
                    string previewPath = directoryPath + SelectPhotoHandling.PhotoType.Preview.ToString() + "\\" + previewname;
                    try
                    {
                        if (File.Exists(previewPath))
                        {
                            File.Delete(previewPath);
                        }



                        if (Directory.Exists(smallDirectom))
                        {
                            // Small names are Small_<size>_<stored name>.png, so the wildcard
                            // covers any earlier size segment.
                            string[] exsitSmallPaths = Directory.GetFiles(smallDirectom, GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small) + "*_" + Path.GetFileName(insertPhotoPath) + ".png");
                            if (exsitSmallPaths.Length > 0)
                            {
                                foreach (var path in exsitSmallPaths)
                                {
                                    try
                                    {
                                        //把以前的同名小图也删除掉
                                        if (File.Exists(path))
                                        {
                                            File.Delete(path);
                                        }
                                    }
                                    catch
                                    {

                                    }

                                }

                            }

                        }
                    }
                    catch
                    {

                    }

                }
                catch
                {
                   
                }

                // Thumbnails are made when asked, or whenever the target path contains the local
                // import path, compared case-insensitively; any failure is ignored and the import
                // still reports success.
                try
                {


                    //为相片生成缩略图预览片和不带任何信息的水印小图
                    if ((importGenerateThumbnails || directoryPath.ToLower().Contains(LocalImportDirectoryPath.ToLower()))&& ImageOperation.ExistsImgage(photoFullPath))
                    {
                        GenerateThumbnails(photoFullPath, insertPhotoPath);
                    }

                }
                catch
                {
                    
                }
            }

            // True once the copy succeeded; copy and directory errors propagate as exceptions
            // rather than returning false.
            isok = true;


            return isok;
        }



        /// <summary>
        /// 导入相片
        /// </summary>
        /// <param name="directoryPath">导入目录的绝对路径</param>
        /// <param name="photoFullPath">相片文件绝对路径</param>
        /// <param name="isOverlay">是否强制覆盖</param>
        /// <returns>返回导入相片是否成功</returns>
        public bool ImportN8File(string directoryPath, string photoFullPath, bool isOverlay = false)
        {
            bool isok = false;

            // Same steps as ImportPhotoFile, but the name keeps no type prefix and no companions,
            // logs or thumbnails are produced.
            string originalPhotoName = ServerFileNameToOriginalName(Path.GetFileName(photoFullPath).Trim());

            // Here the 160-character limit applies to the bare name.
            if (originalPhotoName.Length > 160)
            {
                throw new Exception(photoFullPath + "相片名超长,请将相片名限制在160个字符内！");
            }

            directoryPath = GetFullPath(directoryPath);
            //查找要存储的目录如果不存在则创建存储目录
            if (!Directory.Exists(directoryPath))
            {
                //创建存储目录
                Directory.CreateDirectory(directoryPath);
            }

            string insertPhotoPath = directoryPath + originalPhotoName.Replace("'", "’");

            if (!isOverlay) //不强制覆盖
            {
                insertPhotoPath = directoryPath + GetFileName(insertPhotoPath, 0);
            }

            //直接复制到指定目录
            File.Copy(photoFullPath, insertPhotoPath, true);





            isok = true;


            return isok;
        }

    
        /// <summary>
        /// 为相片生成预览片和小图
        /// </summary>
        /// <param name="sourcePhotoFiles">源文件</param>
        /// <param name="saverPhotoFiles">已导入相片的存储路径</param>
        /// <returns>返回生成是否成功</returns>
        static public bool GenerateThumbnails(string sourcePhotoFiles, string saverPhotoFiles)
        {
            bool isok = false;
            try
            {



                // GC.Collect before and after, as each call holds several full-size bitmaps at
                // once.
                GC.Collect();
                // fileName is the stored name with its prefix removed, e.g. Original_a.jpg gives
                // a.jpg; the preview becomes Preview\Preview_a.jpg beside the stored file.
                string fileName = ServerFileNameToOriginalName(saverPhotoFiles).Trim();
                string saveDirectory = GetFullPath(Path.GetDirectoryName(saverPhotoFiles));

                string saverName = GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Preview) + fileName;
                string previewPath = saveDirectory + SelectPhotoHandling.PhotoType.Preview.ToString() + "\\" + saverName;

                //直接从原图将优良成缩略图
                Bitmap sourceBitmap = ImageOperation.GetBitmap(sourcePhotoFiles);


                #region 生成带相片信息的相片
                // Defaults of 72 dpi and 200x200 go into the small-image name unless a design
                // piece supplies real values.
                float dpi = 72;
                int photowith = 200;
                int photoHeight = 200;


                // Only files under the design-piece parent folder get their real size and dpi
                // encoded; SmallPathToImageArea later reads these values back from the name.
                if (saverPhotoFiles.Contains(BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.DesignPiece)))
                {
                    try
                    {

                        Bitmap source = null;
                        try
                        {
                            // The image is cloned and the loaded one disposed inside using, so the
                            // source file is not held open; if loading fails the header reader
                            // below is tried.
                            using (Image image = Image.FromFile(sourcePhotoFiles))
                            {
                                source = (Bitmap)image.Clone();
                            }
                        }
                        catch
                        {

                        }

                        if (source != null)
                        {
                            dpi = source.HorizontalResolution;
                            photowith = source.Width;
                            photoHeight = source.Height;
                            source.Dispose();
                            source = null;
                        }
                        else
                        {
                            //根据相片信息生成体积小的相片  用GDI++的方式读取相片的DPI
                            float oDpi = 72f;
                            // Fallback reader; if it fails as well the defaults are restored.
                            if (!CustomPublicMethod.GetImgInfo(sourcePhotoFiles, ref photowith, ref photoHeight, ref dpi, ref oDpi))
                            {
                                dpi = 72;
                                photowith = 200;
                                photoHeight = 200;
                            }
                        }

                    }
                    catch
                    {

                    }


                }


                // Example: 3000x2000 at 300 dpi gives Small_003000&002000&000300_a.jpg, with .png
                // added below. Values above six digits lengthen the prefix beyond
                // SmallPrefixNameLength.
                string smallName = GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small) +

                Get6CharacterNumber(photowith) + "&" + Get6CharacterNumber(photoHeight) + "&" + Get6CharacterNumber(Convert.ToInt32(dpi)) +

                "_" + fileName;

                string smallPath = saveDirectory + SelectPhotoHandling.PhotoType.Small.ToString() + "\\" + smallName + ".png";
                #endregion
                //确保目录存在
                if (!Directory.Exists(saveDirectory))
                {
                    // Only the stored file's own folder is created here, not its Preview or Small
                    // sub-folder.
                    Directory.CreateDirectory(saveDirectory);
                }

                //新生成后的图片
                Bitmap previewBitmap = GeneratePreviewBitmap(ImageOperation.GetScaleZoom(sourceBitmap, false));
                // The small image is made from a clone of the preview, so the preview bitmap stays
                // intact for its own save.
                Bitmap smallBitmap = GenerateSmallBitmap(ImageOperation.GetScaleZoom((Bitmap)previewBitmap.Clone(), false));

                //创建并保存相片小图
                ThumbImgae.SaveIamge(smallBitmap, 90, smallPath);
                //保存预览图
                ThumbImgae.SaveIamge(previewBitmap, PreviewQuality, previewPath);

                // Bitmaps are disposed only after both saves; an exception earlier returns false
                // without reaching this point.
                sourceBitmap.Dispose();

                smallBitmap.Dispose();
                previewBitmap.Dispose();

                smallBitmap = null;
                sourceBitmap = null;
                previewBitmap = null;

                isok = true;
            }
            catch
            {

            }

            GC.Collect();

            return isok;
        }

        /// <summary>
        /// 新增相片日志
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="fullPath"></param>
        static public void NewPhotoWriteLogs(string txt, string fullPath)
        {
            try
            {
                // The whole log is read on each call and an exact, case-sensitive line match skips
                // the write; all errors are swallowed.
                string[] logs = NewPhotoReadLogs(fullPath);

                bool exit = false;
                foreach (var log in logs)
                {
                    if (txt == log)
                    {
                        exit=true;
                        break;
                    }
                }
                if (!exit)
                {
                    // Appends one UTF-8 line per entry, creating the file when absent.
                    using (StreamWriter recordFile = new StreamWriter(fullPath, true, Encoding.UTF8))
                    {
                        recordFile.WriteLine(txt);
                        recordFile.Flush();
                        recordFile.Close();
                    }
                }

            }
            catch
            {

            }
        }


        /// <summary>
        /// 读取相片日志
        /// </summary>
        /// <param name="fullPath"></param>
        static public string[] NewPhotoReadLogs(string fullPath)
        {
            // A missing file gives an empty array rather than an exception.
            if (File.Exists(fullPath))
                return File.ReadAllLines(fullPath, Encoding.UTF8);
            return new string[0];
        }


        /// <summary>
        /// 清空相片日志
        /// </summary>
        /// <param name="fullPath"></param>
        static public void ClearedNewPhotoLogs(string fullPath)
        {
            // Empties rather than deletes the file, and does nothing when it is absent.
            if (File.Exists(fullPath))
                File.WriteAllText(fullPath, "", Encoding.UTF8);
        }

        /// <summary>
        /// 服务器上的文件名转原始相片名
        /// </summary>
        /// <param name="fileName">服务器上的文件名</param>
        /// <returns>返回原始相片名</returns>
        static public string ServerFileNameToOriginalName(string fileName)
        {
            // The type defaults to Original, so an unprefixed name passes through unchanged.
            PhotoType type = SelectPhotoHandling.PhotoType.Original;

            // Only the file name is kept, so the result never contains a folder.
            string _fileName = Path.GetFileName(fileName);


            // Prefixes are tested case-insensitively in the order Original, Preview, Small,
            // RawData.
            if (_fileName.ToLower().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Original).ToLower()) == 0)
            {
                type = SelectPhotoHandling.PhotoType.Original;
            }
            else if (_fileName.ToLower().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Preview).ToLower()) == 0)
            {
                type = SelectPhotoHandling.PhotoType.Preview;
            }
            else if (_fileName.ToLower().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small).ToLower()) == 0)
            {
                type = SelectPhotoHandling.PhotoType.Small;
            }
            else if (_fileName.ToLower().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.RawData).ToLower()) == 0)
            {
                type = SelectPhotoHandling.PhotoType.RawData;
            }


            return ServerFileNameToOriginalName(type, _fileName);
        }

        /// <summary>
        /// 从相片文件的全路径下查找相片目录名称
        /// </summary>
        /// <param name="fileFullName"></param>
        /// <returns></returns>
        static public string ServerFileNameToOriginalDirectory(string fileFullName)
        {
            if (fileFullName.Trim().Length > 0)
            {
                string fileName = Path.GetFileName(fileFullName);
                // The folder is lower-cased, so every returned path is lower case.
                string path = GetFullPath(Path.GetDirectoryName(fileFullName)).ToLower();

                if (fileName.ToLower().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Preview).ToLower()) == 0)
                {
                    // A Preview_ file is expected to sit in a Preview folder; the path is cut at
                    // the last \preview\ segment, e.g. ...\o\preview\ gives ...\o. Without that
                    // segment LastIndexOf returns -1 and Substring throws.
                    path = path.Substring(0, path.LastIndexOf("\\" + SelectPhotoHandling.PhotoType.Preview.ToString().ToLower() + "\\"));
                }
                else if (fileName.ToLower().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small).ToLower()) == 0)
                {
                    path = path.Substring(0, path.LastIndexOf("\\" + SelectPhotoHandling.PhotoType.Small.ToString().ToLower() + "\\"));
                }
                else if (path.ToLower().LastIndexOf("\\" + SelectPhotoHandling.PhotoType.Explain.ToString().ToLower() + "\\") >= 0)
                {
                    if (path.ToLower().LastIndexOf("\\" + SelectPhotoHandling.PhotoType.Explain.ToString().ToLower() + "\\") == path.Length - ("\\" + SelectPhotoHandling.PhotoType.Explain.ToString().ToLower() + "\\").Length)
                    {
                        path = path.Substring(0, path.LastIndexOf("\\" + SelectPhotoHandling.PhotoType.Explain.ToString().ToLower() + "\\"));
                    }
                }


                return path;
            }
            else
            {
                // Empty input returns a fixed placeholder text rather than an empty string.
                return "未知文件目录";
            }
        }

        /// <summary>
        /// 服务器上的文件名转原始相片名
        /// </summary>
        /// <param name="type">相片类型</param>
        /// <param name="fileName">服务器上的文件名</param>
        /// <returns>返回原始相片名</returns>
        static public string ServerFileNameToOriginalName(PhotoType type, string fileName)
        {
            string photoName = fileName;
            switch (type)
            {
                case SelectPhotoHandling.PhotoType.Original:
                case SelectPhotoHandling.PhotoType.Preview:
                case SelectPhotoHandling.PhotoType.RawData:
                    // The type's prefix is removed only when present; Explain and the list-only
                    // types return the input unchanged.
                    if (fileName.ToLower().IndexOf(GetPhotoPrefixName(type).ToLower()) == 0)
                    {
                        photoName = Path.GetFileName(fileName).Substring(GetPhotoPrefixName(type).Length);
                    }
                    break;
                case SelectPhotoHandling.PhotoType.Small:
                    // Small names also carry a size segment, which SmallNameToOriginalName
                    // removes.
                    photoName = SmallNameToOriginalName(fileName);
                    break;
            }

            return photoName;
        }


        /// <summary>
        /// 小图名转成原图名
        /// </summary>
        /// <param name="smallName">小图名</param>
        /// <returns>返回原图名</returns>
        static public string SmallNameToOriginalName(string smallName)
        {
            string orName = Path.GetFileName(smallName);
            string temp = orName;
            // Names of 27 characters or fewer, or without Small_, come back unchanged; otherwise
            // the .png extension is dropped and the first SmallPrefixNameLength characters
            // skipped, e.g. Small_000200&000200&000072_a.jpg.png gives a.jpg.
            if (orName.Length > SmallPrefixNameLength)
            {
                if (orName.ToLower().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small).ToLower()) == 0)
                {
                    temp = Path.GetFileNameWithoutExtension(orName).Substring(SmallPrefixNameLength);


                }
            }

            return temp;
        }


        /// <summary>
        /// 小图路径转原图路径
        /// </summary>
        /// <param name="smallPath">小图路径</param>
        /// <returns>返回原图路径</returns>
        static public string SmallPathToOriginalPath(string smallPath)
        {
            // Case-insensitive prefix test; any other path is returned as is.
            if (Path.GetFileName(smallPath.ToUpper()).ToUpper().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small).ToUpper()) == 0)
            {
                string directory = GetFullPath(Path.GetDirectoryName(smallPath));
                // Removes the trailing Small folder by length, "Small" plus one separator:
                // d:\o\Small\ (11 characters) loses 6 and becomes d:\o\; the normalized folder
                // must end in Small\ for this to hold.
                directory = GetFullPath(directory.Substring(0, directory.Length - (SelectPhotoHandling.PhotoType.Small.ToString().Length + 1)));

                // Result is the parent folder plus Original_ plus the original name.
                return directory + SelectPhotoHandling.GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Original) + SelectPhotoHandling.SmallNameToOriginalName(Path.GetFileName(smallPath));

            }
            else
            {
                return smallPath;
            }

        }

        /// <summary>
        /// 小图路径转预览片路径
        /// </summary>
        /// <param name="smallPath">小图路径</param>
        /// <returns>返回预览片图</returns>
        static public string SmallPathToPreviewPath(string smallPath)
        {
            if (Path.GetFileName(smallPath).ToUpper().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small).ToUpper()) == 0)
            {
                string directory = GetFullPath(Path.GetDirectoryName(smallPath));
                // Same length-based cut of the Small folder as SmallPathToOriginalPath.
                directory = GetFullPath(directory.Substring(0, directory.Length - (SelectPhotoHandling.PhotoType.Small.ToString().Length + 1)));
                // Result is the parent folder plus Preview\Preview_ plus the original name.
                return directory + SelectPhotoHandling.PhotoType.Preview.ToString() + "\\" + GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Preview) + SelectPhotoHandling.SmallNameToOriginalName(Path.GetFileName(smallPath));
            }
            else
            {
                return smallPath;
            }

        }


        /// <summary>
        /// 预览片路径转原图路径
        /// </summary>
        /// <param name="previewPath">预览片路径</param>
        /// <returns>返回原图路径</returns>
        static public string PreviewPathToOriginalPath(string previewPath)
        {
            if (Path.GetFileName(previewPath).ToUpper().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Preview).ToUpper()) == 0)
            {
                string directory = GetFullPath(Path.GetDirectoryName(previewPath));
                // Drops "Preview" plus one separator (8 characters), then the stored name is
                // Original_ plus the unprefixed name.
                directory = GetFullPath(directory.Substring(0, directory.Length - (SelectPhotoHandling.PhotoType.Preview.ToString().Length + 1)));
                return directory + SelectPhotoHandling.GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Original) + SelectPhotoHandling.ServerFileNameToOriginalName(Path.GetFileName(previewPath));

            }
            else
            {
                return previewPath;
            }

        }

        /// <summary>
        /// 原图路径转预览片路径
        /// </summary>
        /// <param name="originalPath">原图路径</param>
        /// <returns>返回预览片路径</returns>
        static public string OriginalPathToPreviewPath(string originalPath)
        {
            if (Path.GetFileName(originalPath).ToUpper().IndexOf(GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Original).ToUpper()) == 0)
            {
                string directory = GetFullPath(Path.GetDirectoryName(originalPath));
                // The Preview folder is a child of the original's folder: d:\o\Original_a.jpg
                // gives d:\o\Preview\Preview_a.jpg.
                return directory + SelectPhotoHandling.PhotoType.Preview.ToString() + "\\" + GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Preview) + SelectPhotoHandling.ServerFileNameToOriginalName(Path.GetFileName(originalPath));

            }
            else
            {
                return originalPath;
            }

        }

        /// <summary>
        /// 图片针对A4纸的尺寸
        /// </summary>
        /// <param name="smallPath"></param>
        /// <returns></returns>
        static public float SmallPathToImageArea(string smallPath)
        {
            try
            {
                string fileName = Path.GetFileName(smallPath);
                int prefixLength = SelectPhotoHandling.GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small).Length;

                // Reads the 20 characters after Small_ (27 - 6 - 1), e.g. 000200&000200&000072,
                // and splits them on & into width, height and dpi.
                string imgSizeInfoString = fileName.Substring(prefixLength, SmallPrefixNameLength - prefixLength - 1);
                string[] sizeInfo = imgSizeInfoString.Split(new char[] { '&' });

                float dpi = float.Parse(sizeInfo[2]);
                float dpi2=dpi;
                int width = Convert.ToInt32(sizeInfo[0]);
                int height = Convert.ToInt32(sizeInfo[1]);

                // The same dpi is passed for both axes; the area itself is computed in
                // ImageOperation.
                float imageArea = ImageOperation.GetImageArea(width,height,dpi2,dpi);

                return imageArea;
            }
            catch
            {
                // Any parse failure, such as a small name without the size segment, yields 0.
                return 0;
            }
        }

        /// <summary>
        /// 数字转百万制如：3 -> 000003
        /// </summary>
        /// <param name="number">要转换的数字</param>
        /// <returns>返回的百万制数值</returns>
        static public string Get6CharacterNumber(int number)
        {
            // Pads to at least six digits: 3 gives 000003, while 1234567 stays seven digits long.
            return number.ToString().PadLeft(6, '0');
        }

        /// <summary>
        /// 生成小图
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        static public Bitmap GenerateSmallBitmap(Bitmap bmp)
        {
            // Output is a fixed 200x200 image centred on the source, regardless of the source's
            // aspect ratio.
            return ThumbImgae.Thumbnail(bmp, new Size(200, 200), ThumbImgae.ThumbMode.FixedAx, ContentAlignment.MiddleCenter, false, null, true);
        }

        /// <summary>
        /// Chooses the scaling routine in GeneratePreviewBitmap; the default false uses
        /// GetCreateThumbnail2.
        /// </summary>
        private static bool _IsOpenCV = false;
        /// <summary>
        /// 设置是否使用LYImageZip压缩图片
        /// </summary>
        public static bool IsOpenCV
        {
            get { return SelectPhotoHandling._IsOpenCV; }
            set { SelectPhotoHandling._IsOpenCV = value; }
        }
        

        /// <summary>
        /// 生成预览片(等比例压缩但是不会裁剪)
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        static public Bitmap GeneratePreviewBitmap(Bitmap bmp)
        {
            // Only images larger than PreviewSize in either dimension are scaled.
            if (bmp.Width > PreviewSize.Width || bmp.Height > PreviewSize.Height)
            {
                if (IsOpenCV)
                {
                    return ImageZoomProcess.GetCreateThumbnail(bmp, PreviewSize.Width, PreviewSize.Width, true);
                }
                else
                {
                    return ImageZoomProcess.GetCreateThumbnail2(bmp, PreviewSize.Width, PreviewSize.Height);
                }
            }
            else
            {
                // In this branch the caller's bitmap is disposed and a clone returned, so callers
                // must not use bmp after the call.
                Bitmap _bmp = (Bitmap)bmp.Clone();
                bmp.Dispose();
                return _bmp;
            }
        }

        /// <summary>
        /// 生成预览片(等比例压缩但是不会裁剪)
        /// </summary>
        /// <param name="bmp"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        static public Bitmap GeneratePreviewBitmap(Bitmap bmp, int width, int height)
        {
            // Unlike the one-argument overload, a bitmap within bounds is returned as the same
            // object, not a clone.
            if (bmp.Width > width || bmp.Height > height)
                return ThumbImgae.Thumbnail(bmp, new Size(width, height), ThumbImgae.ThumbMode.FixedScale, ContentAlignment.MiddleCenter, true, null, false);

            return bmp;
        }


        static public Bitmap GeneratePreviewBitmap(string imagePath, int width, int height)
        {
            // Loads with embedded colour management; the loaded bitmap keeps the file open until
            // it is disposed.
            Bitmap bmp =(Bitmap)Image.FromFile(imagePath, true);

            if (bmp.Width > width || bmp.Height > height)
                return ThumbImgae.Thumbnail(bmp, new Size(width, height), ThumbImgae.ThumbMode.FixedScale, ContentAlignment.MiddleCenter, true, null, false);

            return bmp;
        }

        /// <summary>
        /// 保存位图
        /// </summary>
        /// <param name="bmp"></param>
        /// <param name="fileFullPath"></param>
        /// <returns></returns>
        static public bool SaveIamge(Bitmap bmp, string fileFullPath)
        {

            try
            {
                // Saves with the clamped PreviewQuality; any exception returns false.
                ThumbImgae.SaveIamge(bmp, PreviewQuality, fileFullPath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 导出指定相片
        /// </summary>
        /// <param name="sourcePhotoFilePath">相片路径</param>
        /// <param name="toDirectoryPath">要保存的目录路径</param>
        /// <param name="dirType">要导出的文件类型</param>
        /// <returns>返回导出是否成功</returns>
        public bool ExportPhotoFile(string sourcePhotoFilePath, string toDirectoryPath, ImportExportType dirType, string customerName = "")
        {
            bool isok = false;
            toDirectoryPath = GetFullPath(toDirectoryPath);
            // Types without a case, such as DesignPiece or SelectedPhotos, keep this default label
            // without the customer name.
            string endDirectory = "原片";
            customerName = customerName.Trim();
            switch (dirType)
            {
                case ImportExportType.PrimitivePicture:
                    endDirectory = customerName + "原片";
                    break;
                case ImportExportType.EarlyRetouch:
                    endDirectory = customerName + "初修片";
                    break;
                case ImportExportType.FineRetouch:
                    endDirectory = customerName + "精修片";
                    break;
                case ImportExportType.SelectedDesign:
                    endDirectory = customerName + "设计片";
                    break;
            }


            // The folder is the order number, or the since-order number when set, followed by the
            // label in parentheses.
            string fileDirectiry = orderModel.Ord_Number + "(" + endDirectory + ")";
            if (orderModel.Ord_SinceOrderNumber.Trim().Length > 0)
            {
                fileDirectiry = orderModel.Ord_SinceOrderNumber.Trim() + "(" + endDirectory + ")";
            }

            // Primitive exports and photo orders keep the source's immediate folder as a
            // sub-folder, e.g. a source in ...\123\Day1\ goes to <order>(label)\Day1\.
            if (dirType == ImportExportType.PrimitivePicture || this.photoModel != null)//如果是摄影单需要增加子单名
            {



                string photoDirectoryName = Path.GetFileName(Path.GetDirectoryName(sourcePhotoFilePath));
                toDirectoryPath = toDirectoryPath + fileDirectiry + "\\" + photoDirectoryName + "\\";

            }
            else
            {
                toDirectoryPath = toDirectoryPath + fileDirectiry + "\\";
            }
            //查找要存储的目录如果不存在则创建存储目录
            if (!System.IO.Directory.Exists(toDirectoryPath))
            {
                //创建存储目录
                System.IO.Directory.CreateDirectory(toDirectoryPath);
            }

            try
            {
                string orPath = sourcePhotoFilePath;

                //掐头去尾
                string name = ServerFileNameToOriginalName(orPath);
                string insertPath = toDirectoryPath +name;
                //处理可能相同的文件名
                insertPath = toDirectoryPath + GetFileName(insertPath, 0);
                // GetFileName has already chosen a free name, a(1).jpg and so on, so this copy
                // without overwrite does not clash.
                System.IO.File.Copy(orPath, insertPath);


                if (ImageOperation.ExistsImgage(orPath))
                {
                    // Companions are looked up by the unprefixed name in the source folder, so a.*
                    // and RawData_a.* beside Original_a.jpg are copied too.
                    CopyCameraRaw(toDirectoryPath, GetFullPath(Path.GetDirectoryName(orPath)) + name);
                }


                isok = true;
            }
            catch (Exception ex)
            {
                // Only the copy step is guarded; a failure creating the target folder above throws
                // to the caller.
                isok = false;
                //将失败的日志信息记录到本地
                BLL_FileLogs.WriteMainLogs("导出相片时出错：" + ex.Message);
            }

            return isok;
        }
        /// <summary>
        /// 获取设计片的确定名称
        /// </summary>
        /// <param name="photoFullFileName">设计片的完整路径</param>
        /// <param name="sightsName">撷取片名</param>
        /// <param name="isHandleOldData">是否只生成以前的设计片编号可用于旧系统</param>
        /// <returns>返回处理成功后的编号名，没有则返回设计片的原始名</returns>
        public static string GetDesignConfirmName(string photoFullFileName, string sightsName = "",string ord_Number="", bool isHandleOldData = false)
        {
            // The code is the unprefixed name, preceded by the sub-folders below the design or
            // fine-retouch order folder in brackets, then upper-cased:
            // ...\Design\123\Day1\Original_a.jpg gives [DAY1]A.JPG, and a file directly in the
            // order folder gives A.JPG.
            string code = ServerFileNameToOriginalName(photoFullFileName);
            string orderNumber = GetParentDirectoryNameString(photoFullFileName, sightsName, false);
            if (orderNumber.Trim().Length > 0)
            {
                code = "[" + orderNumber + "]" + code;

            }
            return code.ToUpper();
        }


        /// <summary>
        /// 从设计片或精修片路径里面获取二级目录及其内容
        /// </summary>
        /// <param name="photoFullFileName"></param>
        /// <param name="sightsName"></param>
        public static string GetParentDirectoryNameString(string photoFullFileName, string sightsName = "", bool isHandleOldData = false)
        {
            // A file listing may join the folder and the file name with '/', the folders below are found by '\\'
            photoFullFileName = photoFullFileName.Replace('/', '\\');
            string orderNumberString = "";
            string scS = "\\" + BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.DesignPiece) + "\\";
            string fineS = "\\" + BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.FineRetouch) + "\\";

            if (photoFullFileName.ToLower().Contains(scS.ToLower()) || photoFullFileName.ToLower().Contains(fineS.ToLower()))
            {

                // Computed from the design marker and replaced below when a fine-retouch marker is
                // present, so fine retouch wins when both occur.
                int index = photoFullFileName.ToLower().IndexOf(scS.ToLower());
                string _subString = photoFullFileName.Substring(index + scS.Length);
                if (photoFullFileName.ToLower().Contains(fineS.ToLower()))
                {
                    index = photoFullFileName.ToLower().IndexOf(fineS.ToLower());
                    _subString = photoFullFileName.Substring(index + fineS.Length);
                }

                // Skips the order-number folder: everything up to the first separator after the
                // marker is dropped.
                index = _subString.IndexOf("\\");

                _subString = _subString.Substring(index);
                // With isHandleOldData and a sights name, everything up to and including \sights\
                // is dropped as well.
                if (isHandleOldData)
                {
                    if (sightsName.Trim().Length > 0)
                    {
                        string handString = "\\" + sightsName + "\\";
                        index = _subString.ToLower().IndexOf(handString.ToLower());
                        _subString = _subString.Substring(index + handString.Length);
                    }
                }

                if (_subString.IndexOf("\\") != 0)
                {
                    _subString = "\\" + _subString;
                }
                // Sub-folders are taken from the folder part only, lower-cased with surrounding
                // separators trimmed; nested folders are joined by the full-width ＼, so the code
                // holds no path separator, e.g. day1\sub gives day1＼sub.
                orderNumberString = ServerFileNameToOriginalDirectory(_subString).Trim(new char[] { '\\' });
            }

            return orderNumberString.Replace('\\', '＼').Trim();
        }


        /// <summary>
        /// 根据指定的唯一标识从查找指定的客人需求产品信息
        /// </summary>
        /// <param name="orderProductList">客人需求产品信息</param>
        /// <param name="uniquelyidentity">唯一标识</param>
        /// <returns>返回查找的客人需求产品信息</returns>
        private Model_ErpOrderProductList GetOrderProductList(List<Model_ErpOrderProductList> orderProductList, string uniquelyidentity)
        {
            // Linear, case-sensitive match on the unique identity; null when no product matches.
            Model_ErpOrderProductList model = null;
            foreach (Model_ErpOrderProductList item in orderProductList)
            {
                if (item.OPlist_UniquelyIdentity == uniquelyidentity)
                {
                    model = item;
                    break;
                }
            }

            return model;
        }


    /// <summary>
    /// 导出已选相片
    /// </summary>
    /// <param name="toSavePath">相片的保存路径</param>
    /// <param name="exportType">要导出的类型</param>
    /// <param name="customerName">客人名</param>
    /// <param name="backgroundWorker">当前执行线程类</param>
    /// <param name="isCreateProductFolder">是否按照类文件夹</param>
    /// <param name="isExportDescriptionInfo">是否导出描述信息</param>
    /// <param name="isbarode">是否导出条码图片</param>
    /// <returns>返回导出是否成功</returns>
    public string ExportSelectedPhotoFile(string toSavePath, Model_ErpOrder.DirectoryType exportType, string customerName = "", BackgroundWorker backgroundWorker = null
        , bool isCreateProductFolder = true, bool isExportDescriptionInfo = true, bool isbarode = true, List<string> _UniquelyIdentityList = null)
    {
        // msg doubles as the result: it is cleared once a product or photo is exported, and the
        // initial text is returned when nothing was.
        string msg = "当前订单还没有选片,或选片信息已丢失!";

        // Selection data is parsed from the digital record's selection text together with its
        // directory type.
        ProductSelectedPhotoInfo pList = new ProductSelectedPhotoInfo(this.digModel.Ordv_SelectionFilm, digModel.GetSelectPhotoDirectoryType());


        //客户姓名末尾为空格造成选好的文件夹无效 
        customerName = customerName.Replace("\r", "").Replace("\n", "").Replace("\t", "").Trim();
        // The customer name becomes part of folder and file names, so control characters are
        // removed and char 31 becomes '-'.
        customerName = customerName.Replace(((char)31), '-');
        // The progress total is the per-product selection count when product folders are made, and
        // the count from Ex_GetSelectedPhotoSumCount for the merged layout.
        float sumNumber = ExtendedProductSelectedPhoto.Ex_GetSelectedPhotoCount(pList, _UniquelyIdentityList);
        if (!isCreateProductFolder)
        {
            sumNumber = ExtendedProductSelectedPhoto.Ex_GetSelectedPhotoSumCount(pList, _UniquelyIdentityList);
        }


        int currentIndex = 0;

        string saveFullDirectory = GetFullPath(toSavePath);
        List<string> waitExportPhotoList = new List<string>();
        List<string> waitExportRawDataList = new List<string>();
        string path = "未修";

        // Primitive exports list Original_ and RawData_ files, early retouch and design list
        // Original_ files; fine retouch and other types leave both lists empty, so nothing is
        // exported.
        if (exportType == DirectoryType.PrimitivePicture)
        {
            waitExportPhotoList = GetSpecifyTypePhotoList(DirectoryType.PrimitivePicture, SelectPhotoHandling.PhotoType.Original);
            waitExportRawDataList = GetSpecifyTypePhotoList(DirectoryType.PrimitivePicture, SelectPhotoHandling.PhotoType.RawData);
            if (waitExportPhotoList.Count == 0 && waitExportRawDataList.Count == 0)
            {
                msg = "没有找到原片";
            }

            path = "原片";
        }
        else if (exportType == DirectoryType.EarlyRetouch)
        {
            waitExportPhotoList = GetSpecifyTypePhotoList(DirectoryType.EarlyRetouch, SelectPhotoHandling.PhotoType.Original);

            if (waitExportPhotoList.Count == 0)
            {
                msg = "没有找到初修片";
            }

            path = "初修片";
        }

        else if (exportType == DirectoryType.DesignPiece)
        {
            path = "设计片";
            waitExportPhotoList = GetSpecifyTypePhotoList(DirectoryType.DesignPiece, SelectPhotoHandling.PhotoType.Original);

            if (waitExportPhotoList.Count == 0)
            {
                msg = "没有找到设计片";
            }
        }

        // Export runs only with a non-zero selection count and at least one source file; raw files
        // count only for primitive exports.
        if (sumNumber > 0 && (waitExportPhotoList.Count > 0 || (exportType == DirectoryType.PrimitivePicture && waitExportRawDataList.Count > 0)))
        {

            string orderInfo = "";
            // The target folder joins the since-order number (or order number), the customer name
            // and the type label; photo orders add the sights name as a sub-folder.
            if (orderModel.Ord_SinceOrderNumber.Trim().Length > 0)
            {
                orderInfo = orderModel.Ord_SinceOrderNumber.Trim();
                saveFullDirectory += orderModel.Ord_SinceOrderNumber.Trim() + "_" + customerName + "已选片(" + path + ")\\";
            }
            else
            {
                orderInfo = orderModel.Ord_Number.Trim();
                saveFullDirectory += orderModel.Ord_Number + "_" + customerName + "已选片(" + path + ")\\";
            }

            if (photoModel != null)
            {
                string sights = photoModel.Ordpg_Sights;
                saveFullDirectory += sights + "\\";
                // orderInfo ends up as the last caption lines of each barcode.
                orderInfo += "\r\n"+ sights;
            }

            SetBackgroundWorker(sumNumber, currentIndex, "正在读取选片信息，请稍等...", backgroundWorker);

            // saveFullDirectory is created here only when toSavePath exists; product folders below
            // create their full path themselves.
            if (Directory.Exists(toSavePath))
            {
                if (!Directory.Exists(saveFullDirectory))
                {
                    Directory.CreateDirectory(saveFullDirectory);
                }
            }

            BLL_ErpOrder blle = new BLL_ErpOrder();

            // Order products of the production type for this order and vice number, used for
            // barcodes and the description text.
            List<Model_ErpOrderProductList> currentOrderProductList = blle.GetOrderProductList(digModel.Ordv_Number, digModel.Ordv_ViceNumber, OrderProductType.制作商品);

            //条形码图片生成参数
            int barCodeEncoderList = 2;
            // Fixed Code128 settings shared by both layouts; the 250x250 size is passed to
            // GetBarCodeImage.
            int scaleFactor = 10;
            int barCodeDpi = 5;
            bool isRotate = true;
            bool isCaption = true;
            int fontSize = 17;
            string lineSpaceType = "Auto";
            float imageWidth = 250; //图片宽度整数
            float imageHeight = 250; //图片高度整数
            StringAlignment stringAlignment = StringAlignment.Near;


            // Selection per product, narrowed to _UniquelyIdentityList when one is given.
            List<ProductSelectedInfo> selePList = ExtendedProductSelectedPhoto.Ex_GetProductSelectedList(pList, _UniquelyIdentityList);

            // Two layouts: a folder per product, and per page for virtual designs, or one flat
            // folder where each photo appears once with its product names in the file name.
            if (isCreateProductFolder)
            {
                foreach (var item in selePList)
                {

                    ProductSelectedInfo xsel = item;

                    // Product names become folder names, so control characters are stripped as for
                    // the customer name.
                    xsel.ProductName = xsel.ProductName.Replace("\r", "").Replace("\n", "").Replace("\t", "").Trim();
                    xsel.ProductName = xsel.ProductName.Replace(((char)31), '-');
                    string sDirectory = GetFullPath(saveFullDirectory) + xsel.ProductName + "\\";

                    // The folder and barcode are made only for products with selected photos;
                    // virtual-design pages below create their own folders.
                    if (xsel.SelectedPhotoIList.Count > 0)
                    {
                        if (!Directory.Exists(sDirectory))
                        {
                            Directory.CreateDirectory(sDirectory);
                        }
                        #region 是否生成条形码图片并存储
                        if (isbarode)
                        {
                            try
                            {
                                //生成商品条码
                                Model_ErpOrderProductList product = GetOrderProductList(currentOrderProductList, xsel.UniquelyIdentity);

                                // Products without a matching order row get no barcode; any
                                // barcode error is ignored.
                                if (product != null)
                                {
                                    string exter = BLL_ErpOrder.GenerateNewBarcodeNumber(product.ID);
                                    string cap = customerName + "\r\n" + product.OPlist_ProdName.Trim() + "\r\n" + orderInfo;
                                    //生成图片并存储
                                    Barcode.absCode128 code = Barcode.absCode128.GetGenerateBarcode(exter, cap, lineSpaceType, barCodeEncoderList, scaleFactor, barCodeDpi
                                    , isRotate, isCaption, fontSize, stringAlignment);
                                    Bitmap bmp = code.GetBarCodeImage(imageWidth, imageHeight);


                                    // The barcode file is named after the product with the
                                    // generated barcode number in brackets.
                                    string barcodePath = sDirectory + xsel.ProductName + "[" + exter + "]" + "_商品条码.png";
                                    bmp.Save(barcodePath);

                                    try
                                    {
                                        if (bmp != null)
                                        {
                                            bmp.Dispose();
                                            bmp = null;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                            catch
                            {

                            }

                        }
                        #endregion
                    }


                    // Each page with photos gets a folder named by its 1-based number and name:
                    // PageIndex 0 named Cover gives 第1P：Cover, and an empty page name gives 第1P
                    // once the trailing colon is trimmed.
                    if (xsel.isOpenVirtualDesign())
                    {
                        //遍历已开启虚拟设计的方案
                        foreach (var pg in xsel.SelectPageList)
                        {
                            SelectPage page = pg;
                            //如果边里的方案中没有相片则直接跳过
                            if (page.PhotoList.Count > 0)
                            {
                                string pageName = GetFullPath(sDirectory) + "第" + (page.PageIndex + 1).ToString() + "P：" + page.PageName;
                                string exPath = pageName.Trim(new char[] { '：' }) + "\\";
                                if (!Directory.Exists(exPath))
                                {
                                    Directory.CreateDirectory(exPath);
                                }

                                foreach (var selePPhoto in page.PhotoList)
                                {
                                    string sdfsdf = selePPhoto;

                                    string sStr = exPath + sdfsdf;

                                    currentIndex++;
                                    SetBackgroundWorker(sumNumber, currentIndex, "正在导出已选相片，请稍等...", backgroundWorker);

                                    // PhotoFilter maps the selected name to a source path; an
                                    // unmatched name is skipped silently but still counted in
                                    // progress.
                                    string sdfsdfs = PhotoFilter(waitExportPhotoList, sdfsdf);
                                    if (sdfsdfs.Trim().Length > 0 && System.IO.File.Exists(sdfsdfs))
                                    {
                                        // Copied under the selected name into the page folder,
                                        // overwriting an earlier export.
                                        System.IO.File.Copy(sdfsdfs, sStr, true);
                                        //导出说明
                                        if (isExportDescriptionInfo)
                                        {
                                            ExportExplain(GetSpecifyPhotoFullPathToExplainImagePathList(sdfsdfs, xsel.ProductName), exPath);
                                        }


                                        try
                                        {
                                            if (ImageOperation.ExistsImgage(sdfsdfs))
                                            {
                                                // CopyCameraRaw looks beside the source for
                                                // unprefixed and RawData_ companions of the
                                                // unprefixed name.
                                                CopyCameraRaw(GetFullPath(Path.GetDirectoryName(sStr)),

                                                    GetFullPath(Path.GetDirectoryName(sdfsdfs)) + ServerFileNameToOriginalName(sdfsdfs));

                                            }

                                        }
                                        catch
                                        { }
                                    }

                                    try
                                    {
                                        if (waitExportRawDataList.Count > 0)
                                        {
                                            // Raw files are matched by base name without
                                            // extension, so a.jpg selects RawData_a.cr2, which is
                                            // copied with its prefix removed.
                                            string rawdata = GetExpRawDataPhoto(waitExportRawDataList, sdfsdf);
                                            if (!string.IsNullOrEmpty(rawdata))
                                            {
                                                if (System.IO.File.Exists(rawdata))
                                                {
                                                    string sStresxp = exPath + ServerFileNameToOriginalName(rawdata);
                                                    //直接复制到指定目录
                                                    System.IO.File.Copy(rawdata, sStresxp, true);
                                                }
                                            }

                                        }
                                    }
                                    catch
                                    { }


                                }
                            }
                        }

                        // msg is cleared for a virtual-design product even when none of its pages
                        // held photos.
                        msg = "";

                    }
                    else
                    {
                        // Ordinary products copy each selected photo straight into the product
                        // folder.
                        List<string> productSelectedPhotoList = xsel.SelectedPhotoIList;
                        if (productSelectedPhotoList.Count > 0)
                        {
                            if (!Directory.Exists(sDirectory))
                            {
                                Directory.CreateDirectory(sDirectory);
                            }

                            foreach (var pList2 in productSelectedPhotoList)
                            {
                                string sPath = sDirectory + pList2;


                                currentIndex++;
                                SetBackgroundWorker(sumNumber, currentIndex, "正在导出已选相片，请稍等...", backgroundWorker);

                                string sds = PhotoFilter(waitExportPhotoList, pList2);
                                if (sds.Trim().Length > 0 && System.IO.File.Exists(sds))
                                {
                                    System.IO.File.Copy(sds, sPath, true);

                                    //导出说明
                                    if (isExportDescriptionInfo)
                                    {
                                        ExportExplain(GetSpecifyPhotoFullPathToExplainImagePathList(sds, xsel.ProductName), sDirectory);
                                    }
                                    try
                                    {
                                        if (ImageOperation.ExistsImgage(sds))
                                        {
                                            CopyCameraRaw(GetFullPath(Path.GetDirectoryName(sPath)),

                                                GetFullPath(Path.GetDirectoryName(sds)) + ServerFileNameToOriginalName(sds));
                                        }
                                    }
                                    catch
                                    { }
                                }

                                try
                                {
                                    if (waitExportRawDataList.Count > 0)
                                    {
                                        string rawdata = GetExpRawDataPhoto(waitExportRawDataList, pList2);
                                        
                                            if (!string.IsNullOrEmpty(rawdata))
                                            {
                                                if (System.IO.File.Exists(rawdata))
                                                {
                                                    string sStresxp = sDirectory + ServerFileNameToOriginalName(rawdata);
                                                    //直接复制到指定目录
                                                    System.IO.File.Copy(rawdata, sStresxp, true);
                                                }
                                            }

                                    }
                                }
                                catch
                                { }
                            }
                            // Cleared only when this product had selected photos.
                            msg = "";
                        }
                    }

                }
            }
            else
            {
                //如果使用合并同张文件夹的方式
                List<string> mNames = new List<string>();

                #region 创建条码图片
                // Barcode images are collected here and stacked into one image after the loop.
                List<Bitmap> maxBitmap = new List<Bitmap>();
                //查找所有的相片名称
                foreach (var item in selePList)
                {
                    ProductSelectedInfo xsel = item;
                    List<string> productSelectedPhotoList = xsel.SelectedPhotoIList;
                    if (productSelectedPhotoList.Count > 0)
                    {
                        foreach (var pList2 in productSelectedPhotoList)
                        {
                            // Names are de-duplicated in upper case, so a photo chosen for several
                            // products is exported once.
                            if (!mNames.Contains(pList2.ToUpper()))
                            {
                                mNames.Add(pList2.ToUpper());
                            }
                        }


                        #region 是否生成条形码图片并存储
                        if (isbarode)
                        {
                            try
                            {
                                //生成商品条码
                                Model_ErpOrderProductList product = GetOrderProductList(currentOrderProductList, xsel.UniquelyIdentity);

                                if (product != null)
                                {
                                    string exter = BLL_ErpOrder.GenerateNewBarcodeNumber(product.ID);
                                    string cap = customerName + "\r\n" + product.OPlist_ProdName.Trim() + "\r\n" + orderInfo;
                                    //生成图片并存储
                                    Barcode.absCode128 code = Barcode.absCode128.GetGenerateBarcode(exter, cap, lineSpaceType, barCodeEncoderList, scaleFactor, barCodeDpi
                                    , isRotate, isCaption, fontSize, stringAlignment);
                                    Bitmap bmp = code.GetBarCodeImage(imageWidth, imageHeight);

                                    maxBitmap.Add(bmp);
                                }
                            }
                            catch
                            {

                            }

                        }
                        #endregion

                    }
                }
                #endregion


                string sDirectory = GetFullPath(saveFullDirectory);

                #region 是否生成条形码图片并存储
                if (isbarode)
                {
                    if (maxBitmap.Count > 0)
                    {
                        // Width and row height come from the first barcode and height is
                        // multiplied by the count; each barcode is drawn at i times its own
                        // height, so they are expected to share one size.
                        Bitmap outBitmap = new Bitmap(maxBitmap[0].Width, maxBitmap[0].Height * maxBitmap.Count);
                        outBitmap.SetResolution(maxBitmap[0].HorizontalResolution, maxBitmap[0].VerticalResolution);
                        //使用GDI+描绘图像
                        Graphics gs = Graphics.FromImage(outBitmap);
                        gs.Clear(Color.White);
                        for (int i = 0; i < maxBitmap.Count; i++)
                        {
                            gs.DrawImage(maxBitmap[i], 0, i * maxBitmap[i].Height);

                            try
                            {
                                if (maxBitmap[i] != null)
                                {
                                    // Each source barcode is disposed right after it is drawn.
                                    maxBitmap[i].Dispose();
                                }
                            }
                            catch
                            {

                            }
                        }


                        // The combined image is named after the customer in brackets and saved in
                        // the export root.
                        string barcodePath = sDirectory  + "[" + customerName + "]" + "商品条码.png";
                        outBitmap.Save(barcodePath);

                        try
                        {
                            if (outBitmap != null)
                            {
                                outBitmap.Dispose();
                                outBitmap = null;
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                #endregion


                #region  合并产品名称相同的文件夹
                // One copy per distinct selected name; progress counts names rather than products.
                foreach (var item in mNames)
                {
                    string sds = item;
                    string pname = "";

                    currentIndex++;
                    SetBackgroundWorker(sumNumber, currentIndex, "正在导出已选相片，请稍等...", backgroundWorker);
                    foreach (var item2 in selePList)
                    {
                        ProductSelectedInfo xsel = item2;
                        string sds2 = PhotoFilter(waitExportPhotoList, sds);

                        // Gathers every product that selected this photo, with page labels for
                        // virtual designs, e.g. Album[第1P：Cover,第3P],Frame.
                        if (xsel.CheckPhotoExist(sds))
                        {
                        
                            string pageName2 = "";
                            //先检查是否开启虚拟设计
                            if (xsel.isOpenVirtualDesign())
                            {
                                //遍历已开启虚拟设计的方案
                                foreach (var pg in xsel.SelectPageList)
                                {
                                    SelectPage page = pg;
                                    //如果边里的方案中没有相片则直接跳过
                                    if (page.PhotoList.Count > 0)
                                    {
                                        if (page.PhotoList.Contains(sds.ToUpper()))
                                        {
                                            pageName2 += ",第" + ((page.PageIndex + 1).ToString() + "P：" + page.PageName).Trim(new char[] { '：' });
                                        }
                                    }
                                }
                            }

                            //如果有带页码的商品那么组合带页码的商品列表
                            string trim = pageName2.Trim();
                            if (trim.TrimStart(',').Length > 0)
                            {
                                trim = "[" + trim.Trim().TrimStart(',') + "]";
                            }

                            pname += xsel.ProductName + trim + ",";


                            //导出说明
                            if (isExportDescriptionInfo)
                            {
                                // Explain files are copied once per matching product into the flat
                                // folder.
                                ExportExplain(GetSpecifyPhotoFullPathToExplainImagePathList(sds2, xsel.ProductName), sDirectory);
                            }
                        }
                    }

                    pname = pname.Trim(',');



                    // Target name is base + _customer_(products) + extension; the name is upper
                    // case, so A.JPG for customer Cust with Album and Frame gives
                    // A_Cust_(Album,Frame).JPG.
                    string dir = System.IO.Path.GetFileNameWithoutExtension(item) + "_" + customerName + "_(" + pname + ")" + System.IO.Path.GetExtension(item);

                    string toPath = GetFullPath(saveFullDirectory) + dir;
                    string sds3 = PhotoFilter(waitExportPhotoList, sds);
                    if (sds3.Trim().Length > 0 && System.IO.File.Exists(sds3))
                    {
                        //将同名的相片复制到相同的文件夹下
                        System.IO.File.Copy(sds3, toPath, true);
                        //Camera Raw 等信息

                        try
                        {
                            if (ImageOperation.ExistsImgage(sds3))
                            {
                                CopyCameraRaw(GetFullPath(Path.GetDirectoryName(toPath)), GetFullPath(Path.GetDirectoryName(sds3)) + ServerFileNameToOriginalName(sds3));

                            }
                        }
                        catch
                        { }
                    }



                    try
                    {
                        if (waitExportRawDataList.Count > 0)
                        {
                            string rawdata = GetExpRawDataPhoto(waitExportRawDataList, sds);
                            if (!string.IsNullOrEmpty(rawdata))
                            {
                                if (System.IO.File.Exists(rawdata))
                                {
                                    string rawFileName = ServerFileNameToOriginalName(rawdata);
                                    // The raw companion gets the same suffix: RawData_a.cr2
                                    // becomes a_Cust_(...).cr2.
                                    string rawTargetName = System.IO.Path.GetFileNameWithoutExtension(rawFileName) + "_" + customerName + "_(" + pname + ")" + System.IO.Path.GetExtension(rawFileName);

                                    string rawTargetPath = GetFullPath(saveFullDirectory) + rawTargetName;
                                    //将同名的相片复制到相同的文件夹下
                                    System.IO.File.Copy(rawdata, rawTargetPath, true);
                                }
                            }
                        }
                    }
                    catch
                    { }
                }

                #endregion

                msg = "";
            }

            //导出说明
            if (isExportDescriptionInfo)
            {
                // The description file goes into the export root for both layouts, with the number
                // of listed source files as the shot count.
                ExportDescriptionInfo(pList, currentOrderProductList, orderModel.Ord_Remark, this.digModel.Ordv_ReservationLookDesignTime
                    , waitExportPhotoList.Count, saveFullDirectory, _UniquelyIdentityList);
            }

        }
        return msg;
    }


        private string GetExpRawDataPhoto(List<string> rawDataList,string photoName)
        {
            // First raw file whose unprefixed base name equals the photo's base name,
            // case-insensitively; an empty string when none matches.
            string matchedRawFile = "";
            foreach (var item in rawDataList)
            {
                string rawFileName = ServerFileNameToOriginalName(item);

                if (Path.GetFileNameWithoutExtension(rawFileName).ToLower()==Path.GetFileNameWithoutExtension(photoName).ToLower())
                {
                    matchedRawFile = item;
                    break;
                }

            }

            return matchedRawFile;
        }


    /// <summary>
    /// 导出产品选片描述信息
    /// </summary>
    /// <param name="pList">选片信息</param>
    /// <param name="currentOrderProductList">客人要求的产品信息</param>
    /// <param name="_Ord_Remark">订单备注</param>
    /// <param name="Ordv_ReservationLookDesignTime">看设计日期</param>
    /// <param name="WaitExportPhotoList_Count">拍摄张数</param>
    /// <param name="toFullSavePath">保存路径</param>
    static public void ExportDescriptionInfo(ProductSelectedPhotoInfo pList, List<Model_ErpOrderProductList> currentOrderProductList
        , string _Ord_Remark, DateTime? Ordv_ReservationLookDesignTime, int WaitExportPhotoList_Count, string toFullSavePath, List<string> _UniquelyIdentityList = null)
    {
       
        // One text is built: customer request, non-blank photo requests, remark, design viewing
        // date, counts, products, then the film and book entries.
        string cd_txt = "选片要求:\r\n" + pList.CustomerRequest + "\r\n";
        foreach (var item in pList.PhotoRequest)
        {
            if (item.Trim().Length > 0)
            {
                cd_txt += "\r\n" + item;
            }
        }

        cd_txt +="\r\n订单备注:\r\n"+ _Ord_Remark;
  
        cd_txt += "\r\n看设计日期:";
        if (Ordv_ReservationLookDesignTime.HasValue)
        {
            // The date line appears only when a value exists; otherwise the label runs straight
            // into the next section.
            cd_txt += Convert.ToDateTime(Ordv_ReservationLookDesignTime).ToString("yyyy-MM-dd") + "\r\n";
        }

        int sellen = pList.GetSelectedPhotoSumCount();

        try
        {
            // Counts are written only without an identity filter; unselected equals shot count
            // minus selected count, e.g. 120 shot and 45 selected gives 75.
            if (_UniquelyIdentityList == null || _UniquelyIdentityList.Count <= 0)
            {
                //如果数字不正常就是当前系统不支持统计相片拍摄张数
                if (WaitExportPhotoList_Count >= 0)
                {
                    cd_txt += "\r\n相片统计:" + "拍摄张数 " + WaitExportPhotoList_Count + " 张、 已选片张数 " + sellen + " 张、" +
                                     "未选张数 " + (WaitExportPhotoList_Count - sellen) + " 张";
                }
            }
        }
        catch
        {
        }
        cd_txt += "\r\n客人产品:";

        //产品列表
        foreach (var item in currentOrderProductList)
        {
            string expeditedText = "  ";
            string expeditedDate = "";
            Model_ErpOrderProductList model = item;


            if (_UniquelyIdentityList != null && _UniquelyIdentityList.Count > 0)
            {
                // With a filter, products not named in it are skipped, compared
                // case-insensitively.
                if (!_UniquelyIdentityList.Any<string>(s => s.ToLower() == model.OPlist_UniquelyIdentity.ToLower()))
                {
                    continue;
                }
            }

            // The expedite date is shown only when later than the library's null date.
            if (model.OPlist_ExpeditedTime > CustomPublicMethod.GetNullDateTime())
            {
                expeditedDate = model.OPlist_ExpeditedTime.ToString("yyyy-MM-dd");
            }
            if (model.OPlist_IsExpedited)
            {
                expeditedText = "加急";
            }

            ProductSelectedInfo selectedInfo = pList.GetSpecifyProductSelectedInfo(model.OPlist_UniquelyIdentity);

            string pStr = GetSelectPhotoNameString(selectedInfo);

            // Fields are padded to widths 10, 10 and 20 so rows line up in a monospaced viewer.
            cd_txt += "\r\n\r\n" + "【产品名称】: " + model.OPlist_ProdName + "        已选相片:" + pStr.Trim(new char[] { '、' }) + "\r\n\r\n" +
            "数量:" + model.OPlist_ProdQuantity.ToString().PadRight(10, ' ') +
            "P数:" + model.OPlist_Batch.ToString().PadRight(10, ' ') +
            ("是否加急件: " + expeditedText).PadRight(20, ' ') +
            "   预约取件日期:" + expeditedDate +
            "   产品备注:" + model.OPlist_Remark +
            "\r\n----------------------------------------------------------------------------------------------------------------------------";
        }

        int intoBook = 0;
        int intoFilm = 0;
        //统计入册和入底的选片
        ProductSelectedInfo pIntoFi = pList.GetSpecifyProductSelectedInfo(IntoFilmText);
        if (pIntoFi != null)
        {
            intoFilm = pIntoFi.SelectedPhotoIList.Count;
        }

        ProductSelectedInfo pIntoBook = pList.GetSpecifyProductSelectedInfo(IntoBookText);
        if (pIntoBook != null)
        {
            intoBook = pIntoBook.SelectedPhotoIList.Count;
        }

        // With a filter they are listed only when the filter names them; without one both are
        // always listed, even at 0.
        if (_UniquelyIdentityList != null && _UniquelyIdentityList.Count > 0)
        {
            if (_UniquelyIdentityList.Any<string>(s => s.ToLower() == IntoFilmText.ToLower()))
            {
                //入底信息
                cd_txt += "\r\n\r\n" + "【产品名称】: 入底 " + intoFilm.ToString() + " 张        已选相片:" + GetSelectPhotoNameString(pIntoFi)
                    + "\r\n----------------------------------------------------------------------------------------------------------------------------";
            }
            if (_UniquelyIdentityList.Any<string>(s => s.ToLower() == IntoBookText.ToLower()))
            {
                cd_txt += "\r\n\r\n" + "【产品名称】: 入册 " + intoBook.ToString() + " 张        已选相片:" + GetSelectPhotoNameString(pIntoBook)
                    + "\r\n----------------------------------------------------------------------------------------------------------------------------";
            }
        }
        else
        {
            //入底信息
            cd_txt += "\r\n\r\n" + "【产品名称】: 入底 " + intoFilm.ToString() + " 张        已选相片:" + GetSelectPhotoNameString(pIntoFi)
                + "\r\n----------------------------------------------------------------------------------------------------------------------------";
            cd_txt += "\r\n\r\n" + "【产品名称】: 入册 " + intoBook.ToString() + " 张        已选相片:" + GetSelectPhotoNameString(pIntoBook)
                + "\r\n----------------------------------------------------------------------------------------------------------------------------";
        }


        try
        {
            // Write errors are ignored; an existing description file is replaced.
            File.WriteAllText(GetFullPath(toFullSavePath) + "制作说明.txt", cd_txt, Encoding.UTF8);
        }
        catch
        {
        }

    }

    /// <summary>
    /// 检查是否加载了全部的选单相片
    /// </summary>
    /// <param name="selectExportPhotoList">要导入的选单相片</param>
    /// <param name="ThisTakenList">下载的单数</param>
    /// <returns></returns>
    private bool CheckLoadAllPhotoSelectionFilms(List<string> selectExportPhotoList, List<string> ThisTakenList)
    {
        // Returns true when some entry of the first list is missing from the second, compared
        // case-insensitively, and false when all are present; an empty second list gives false
        // because the inner loop never runs.
        bool success = false;

        foreach (var itemPhoto in selectExportPhotoList)
        {
            for (int i = 0; i < ThisTakenList.Count; i++)
            {
                var item = ThisTakenList[i];
                if (itemPhoto.ToLower() == item.ToLower())
                {
                    break;
                }
                if ((i + 1) == ThisTakenList.Count)
                {
                    //如果遍历到最后任然没有则下载
                    success = true;
                }
            }
            if (success)
            {
                break;
            }

        }

        return success;
    }

        /// <summary>
        /// 获取已选相片集合
        /// </summary>
        /// <param name="pinfo">已选相片集合对象</param>
        /// <returns></returns>
        private static string GetSelectPhotoNameString(ProductSelectedInfo pinfo)
        {
            string photoNames = "";
            // A null or empty selection gives an empty string; names are joined with 、 and the
            // trailing separator is trimmed.
            if (pinfo != null && pinfo.SelectedPhotoIList.Count > 0)
            {
                foreach (var item in pinfo.SelectedPhotoIList)
                {
                    photoNames += item + "、";
                }
            }

            return photoNames.Trim(new char[] { '、' });
        }


        /// <summary>
        /// Copies each existing explain file under its own name, overwriting; missing entries are
        /// skipped.
        /// </summary>
        public void ExportExplain(List<string> explainPathList, string toSavePath)
        {
            foreach (var item in explainPathList)
            {
                string toFilePath = GetFullPath(toSavePath) + Path.GetFileName(item);
                if (File.Exists(item))
                {
                    File.Copy(item, toFilePath, true);
                }
            }

        }

        /// <summary>
        /// Returns the first source path matching a selected name, or an empty string.
        /// </summary>
        private string PhotoFilter(List<string> photoFullPathList, string photoName)
        {
            string sfsx = "";
            string scS = "\\" + BLL_SystemGlobalSetting.GetParentDirectoryName(DirectoryType.DesignPiece)  + "\\";

            foreach (var itemPhoto in photoFullPathList)
            {
                // Paths inside the design-piece folder are compared by design code, so a selection
                // stored as [DAY1]A.JPG finds ...\Design\123\Day1\Original_a.jpg; the selected
                // name itself has no folder markers, so its code is just the name upper-cased.
                if (itemPhoto.ToLower().Contains(scS.ToLower()))
                {
                    if (GetDesignConfirmName(itemPhoto, "").Trim().ToLower() == GetDesignConfirmName(photoName.Trim(), "").Trim().ToLower())
                    {
                        sfsx = itemPhoto;
                        break;
                    }
                }
                else
                {
                    // Other paths compare the unprefixed file name with the selection,
                    // case-insensitively; the first match wins.
                    if (ServerFileNameToOriginalName(itemPhoto).Trim().ToLower() == photoName.Trim().ToLower())
                    {
                        sfsx = itemPhoto;
                        break;
                    }
                }
            }

            return sfsx;
        }

        /// <summary>
        /// 验证相片是否是说明文件
        /// </summary>
        /// <param name="photoFile">相片的绝对路径</param>
        /// <returns>是则返回true</returns>
        public static bool ImportVerificationIsExplain(string photoFile)
        {
            bool isOK = false;
            //说明文件不参与导入操作
            string fileName = Path.GetFileName(photoFile);
            int _index = fileName.ToLower().IndexOf(".explain.");
            // '.explain.' must not start the name and must begin within its last 12 characters,
            // which allows an extension of at most three characters: a_1.explain.jpg qualifies,
            // a_1.explain.jpeg does not.
            if (_index != -1 && _index > 0 && _index > (fileName.Length - 13))
            {
                isOK = true;
            }

            return isOK;
        }

        /// <summary>
        /// 导入设计片
        /// </summary>
        /// <param name="sourceDirectory">需要导入的设计片源路径</param>
        /// <param name="toSavePath">保存的路径</param>
        /// <param name="currentShootingName">当前撷取片目录名，可以为空</param>
        /// <returns>返回导入结果</returns>
        public string ImportDesignPiece(string sourceDirectory, string toSavePath, string currentShootingName = "", BackgroundWorker backgroundWorker = null, bool importGenerateThumbnails = false)
        {
            string msg = "";

            currentShootingName = currentShootingName.Trim();

            //以名称来判断目录是否是搜单目录
            DirectoryType dirType = DirectoryType.DesignPiece;
            // The target type is fine retouch when the save path contains \fine-parent\order\,
            // otherwise design piece; it selects which server list is searched for files to
            // replace.
            if (toSavePath.IndexOf("\\" + BLL_SystemGlobalSetting.GetParentDirectoryName(DirectoryType.FineRetouch) + "\\" + orderModel.Ord_Number + "\\") != -1)
            {
                dirType = DirectoryType.FineRetouch;
            }

            sourceDirectory = GetFullPath(sourceDirectory);



            // With a sights name, if the source holds a sub-folder of that name and at least one
            // other sub-folder, only that sub-folder is imported; a lone matching folder stays and
            // is stripped per file below.
            if (currentShootingName.Length > 0)
            {
                string[] dirs = Directory.GetDirectories(sourceDirectory);
                bool isequalName = false;
                if (dirs.Length > 0)
                {
                    string equalName = "";
                    foreach (var item in dirs)
                    {
                        string dirName = Path.GetFileName(item);
                        if (dirName.ToLower() == currentShootingName.ToLower())
                        {
                            equalName = item;
                            isequalName = true;
                            break;
                        }
                    }

                    if (isequalName && dirs.Length > 1)
                    {
                        sourceDirectory = GetFullPath(equalName);
                    }
                }

            }

      


            //当前目录下需要有当前撷取片名称的文件夹 
            //之后读取当前文件夹下面的所有文件名

            List<string> waitImportPhotoList = GetLocalPhotoList(sourceDirectory);

            // An empty source only sets the message; the loop then does not run.
            if (waitImportPhotoList.Count <= 0)
            {
                msg = "您选择的目录下没有找到要导入的相片，请检查选择的目录是否正确。";
            }

            float sumNumber = waitImportPhotoList.Count;
            int currentIndex = 0;


            toSavePath = GetFullPath(toSavePath);

            string currentSightsName = "";

            // This local hides the field of the same name and is refilled from the sub-order.
            if (this.PhotoModel != null)
            {
                currentSightsName = this.PhotoModel.Ordpg_Sights;
            }
            foreach (var photo in waitImportPhotoList)
            {
                

                currentIndex++;
                SetBackgroundWorker(sumNumber, currentIndex, "正在导入相片,请稍等...", backgroundWorker);
                // Explain files are skipped but still counted in progress.
                if (ImportVerificationIsExplain(photo))
                {
                    //说明文件不参与导入操作
                    continue;
                }

                //获取目录名
                string newdir = (System.IO.Path.GetDirectoryName(photo) + "\\").Substring(sourceDirectory.Length);
                // newdir is the file's folder relative to the source with a trailing separator,
                // e.g. source D:\in\ and file D:\in\Day1\a.jpg give Day1\; a leading sights folder
                // is then removed.
                if (currentShootingName.Length > 0)
                {
                    if (newdir.IndexOf(currentShootingName + "\\") == 0)
                    {
                        //去除最开头的撷取片目录名
                        newdir = newdir.Substring(currentShootingName.Length + 1);
                    }
                }

                //相片文件名
                string photoName = System.IO.Path.GetFileName(photo);
                //当前订单存储的目录
                string savePath =toSavePath + newdir;

                //小图目录
                string smallDirectory = savePath + SelectPhotoHandling.PhotoType.Small + "\\";
          

                // Only the root save path is created here; ImportPhotoFile creates the sub-folder.
                // A failure stops the whole import with a message.
                if (!Directory.Exists(toSavePath))
                {
                    //如果目录不存在就尝试创建当前查找的目录
                    try
                    {
                        Directory.CreateDirectory(toSavePath);
                    }
                    catch
                    {
                        msg = "服务器上目录路径不正确，请配置好服务器共享目录后重试！\r\n错误目录：" + toSavePath;
                        break;
                    }
                }

                // The server list is re-read for every file, so files imported earlier in this
                // loop are visible to later ones.
                List<string> serverPhotoList = GetSpecifyTypePhotoList(dirType, SelectPhotoHandling.PhotoType.Original, currentSightsName);
                // Codes compare sub-folders and unprefixed names, so a file with the same code
                // replaces the existing one in its current server folder, even if that differs
                // from savePath.
                string designConfirmName = GetDesignConfirmName(photo,currentSightsName, orderModel.Ord_Number);
                string replaceServerPhoto = "";
                foreach (var spath in serverPhotoList)
                {

                    string s_designConfirmName = GetDesignConfirmName(spath, currentSightsName, orderModel.Ord_Number);
                    if (designConfirmName.ToLower() == s_designConfirmName.ToLower())
                    {
                        replaceServerPhoto = spath;
                        break;
                    }
                }

                try
                {
                    // Both branches overwrite; a failure sets msg and the loop continues, so msg
                    // holds the last error only.
                    if(replaceServerPhoto.Trim().Length > 0)
                    {
                        //替换掉以前的相片
                        if (!ImportPhotoFile(Path.GetDirectoryName(replaceServerPhoto), photo,true, importGenerateThumbnails))
                        {
                            msg = "相片导入失败,可能待替换的相片被占用，请重启服务器电脑后重试";
                        }
                    }
                    else
                    {
                        if (!ImportPhotoFile(savePath, photo, true, importGenerateThumbnails))
                        {
                            msg = "相片导入失败，服务器相片路径设置不正确，或没有写入权限，请重新设置后重试";
                        }
                    }

                }
                catch (Exception ex)
                {

                    msg = "相片导入时出错：" + ex.Message;

                }

            }

            // An empty string means every file imported without a reported error.
            return msg;
        }




        /// <summary>
        /// Same flow as ImportDesignPiece, but every file is taken rather than only images, and
        /// ImportN8File copies them under unprefixed names without thumbnails.
        /// </summary>
        public string ImportN8Piece(string sourceDirectory, string toSavePath, string currentShootingName = "", BackgroundWorker backgroundWorker = null, bool importGenerateThumbnails = false)
        {
            string msg = "";

            currentShootingName = currentShootingName.Trim();

            //以名称来判断目录是否是搜单目录
            DirectoryType dirType = DirectoryType.NemoN8UserDirectory;
            if (toSavePath.IndexOf("\\" + BLL_SystemGlobalSetting.GetParentDirectoryName(DirectoryType.FineRetouch) + "\\" + orderModel.Ord_Number + "\\") != -1)
            {
                dirType = DirectoryType.FineRetouch;
            }

            sourceDirectory = GetFullPath(sourceDirectory);


            if (currentShootingName.Length > 0)
            {
                string[] dirs = Directory.GetDirectories(sourceDirectory);
                bool isequalName = false;
                if (dirs.Length > 0)
                {
                    string equalName = "";
                    foreach (var item in dirs)
                    {
                        string dirName = Path.GetFileName(item);
                        if (dirName.ToLower() == currentShootingName.ToLower())
                        {
                            equalName = item;
                            isequalName = true;
                            break;
                        }
                    }

                    if (isequalName && dirs.Length > 1)
                    {
                        sourceDirectory = GetFullPath( equalName);
                    }
                }

            }




            //当前目录下需要有当前撷取片名称的文件夹 
            //之后读取当前文件夹下面的所有文件名

            List<string> waitImportPhotoList =  (Directory.GetFiles(sourceDirectory, "*.*", SearchOption.AllDirectories)).ToList();

            // An empty source only sets the message; the loop then does not run.
            if (waitImportPhotoList.Count <= 0)
            {
                msg = "您选择的目录下没有找到要导入的相片，请检查选择的目录是否正确。";
            }

            float sumNumber = waitImportPhotoList.Count;
            int currentIndex = 0;


            toSavePath = GetFullPath(toSavePath);

            string currentSightsName = "";

            if (this.PhotoModel != null)
            {
                currentSightsName = this.PhotoModel.Ordpg_Sights;
            }
            foreach (var photo in waitImportPhotoList)
            {


                currentIndex++;
                SetBackgroundWorker(sumNumber, currentIndex, "正在导入相片,请稍等...", backgroundWorker);
                if (ImportVerificationIsExplain(photo))
                {
                    //说明文件不参与导入操作
                    continue;
                }

                //获取目录名
                string newdir = (System.IO.Path.GetDirectoryName(photo) + "\\").Substring(sourceDirectory.Length);
                if (currentShootingName.Length > 0)
                {
                    if (newdir.IndexOf(currentShootingName + "\\") == 0)
                    {
                        //去除最开头的撷取片目录名
                        newdir = newdir.Substring(currentShootingName.Length + 1);
                    }
                }

                //相片文件名
                string photoName = System.IO.Path.GetFileName(photo);
                //当前订单存储的目录
                string savePath = toSavePath + newdir;

                //小图目录
                string smallDirectory = savePath + SelectPhotoHandling.PhotoType.Small + "\\";


                if (!Directory.Exists(toSavePath))
                {
                    //如果目录不存在就尝试创建当前查找的目录
                    try
                    {
                        Directory.CreateDirectory(toSavePath);
                    }
                    catch
                    {
                        msg = "服务器上目录路径不正确，请配置好服务器共享目录后重试！\r\n错误目录：" + toSavePath;
                        break;
                    }
                }

                // For the N8 type the server root list has no case, so no replacement is found and
                // files go to savePath; a fine-retouch target searches that folder instead.
                List<string> serverPhotoList = GetSpecifyTypePhotoList(dirType, SelectPhotoHandling.PhotoType.Original, currentSightsName);
                string designConfirmName = GetDesignConfirmName(photo, currentSightsName, orderModel.Ord_Number);
                string replaceServerPhoto = "";
                foreach (var spath in serverPhotoList)
                {

                    string s_designConfirmName = GetDesignConfirmName(spath, currentSightsName, orderModel.Ord_Number);
                    if (designConfirmName.ToLower() == s_designConfirmName.ToLower())
                    {
                        replaceServerPhoto = spath;
                        break;
                    }
                }

                try
                {
                    if (replaceServerPhoto.Trim().Length > 0)
                    {
                        //替换掉以前的相片
                        if (!ImportN8File(Path.GetDirectoryName(replaceServerPhoto), photo, true))
                        {
                            msg = "相片导入失败,可能待替换的相片被占用，请重启服务器电脑后重试";
                        }
                    }
                    else
                    {
                        // Both branches overwrite; msg keeps the last failure while the loop
                        // continues.
                        if (!ImportN8File(savePath, photo, true))
                        {
                            msg = "相片导入失败，服务器相片路径设置不正确，或没有写入权限，请重新设置后重试";
                        }
                    }

                }
                catch (Exception ex)
                {

                    msg = "相片导入时出错：" + ex.Message;

                }

            }

            return msg;
        }

        /// <summary>
        /// 获取不决定路径中包含的文件名
        /// </summary>
        /// <param name="filePath">文件完整路径</param>
        /// <param name="suffixNumber">后缀数量</param>
        /// <returns></returns>
        public static string GetFileName(string filePath, int suffixNumber = 0)
        {


            // Returns a name free in the file's folder: a.jpg if unused, else a(1).jpg, a(2).jpg
            // and so on, found by recursion; each suffix is built from the original name, so
            // suffixes are not stacked.
            string fileName = Path.GetFileName(filePath);

            if (suffixNumber > 0)
            {
                fileName = Path.GetFileNameWithoutExtension(fileName) + "(" + suffixNumber + ")" + Path.GetExtension(fileName);
            }
            string fullName = GetFullPath(Path.GetDirectoryName(filePath)) + fileName;
            if (File.Exists(fullName))
            {
                suffixNumber++;

                fileName = GetFileName(filePath, suffixNumber);

            }

            return fileName;
        }

        /// <summary>
        /// 更新进度
        /// </summary>
        /// <param name="sumCount"></param>
        /// <param name="currentCount"></param>
        /// <param name="msg"></param>
        /// <param name="backgroundWorker"></param>
        public void SetBackgroundWorker(float sumCount, int currentCount, string msg = "", BackgroundWorker backgroundWorker = null)
        {
            if (backgroundWorker != null)
            {
                try
                {
                    // Progress is on a 0-1000 scale, not percent: 25 of 200 gives 125. A zero
                    // total makes Convert throw, and that exception, like one from ReportProgress,
                    // is swallowed.
                    int progress = Convert.ToInt32((1000 / sumCount) * currentCount);
                    backgroundWorker.ReportProgress(progress, msg);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 导出类型
        /// </summary>
        public enum ImportExportType
        {
            /// <summary>
            /// 原片
            /// </summary>
            [System.ComponentModel.Description("原片")]
            PrimitivePicture = 0,
            /// <summary>
            /// 初修片
            /// </summary>
           [System.ComponentModel.Description("初修片")]
            EarlyRetouch = 1,
            /// <summary>
            /// 精修片
            /// </summary>
            [System.ComponentModel.Description("精修片")]
            FineRetouch = 2,
            /// <summary>
            /// 设计片
            /// </summary>
            [System.ComponentModel.Description("设计片")]
            DesignPiece = 3,
            /// <summary>
            /// 已选片
            /// </summary>
            [System.ComponentModel.Description("导出已选片")]
            SelectedPhotos = 4,
            /// <summary>
            /// 已选设计片
            /// </summary>
            [System.ComponentModel.Description("导出已选设计片")]
            SelectedDesign = 5,
            /// <summary>
            /// N8选版目录
            /// </summary>
            [System.ComponentModel.Description("N8选版目录")]
            NemoN8UserDirectory = 6,
        }

     
        /// <summary>
        /// 相片类型
        /// </summary>
        public enum PhotoType
        {
            /// <summary>
            /// 原始图片，名为：Original_相片名
            /// </summary>
            Original = 0,
            /// <summary>
            /// 预览片目录图片，名为：Preview_加上相片名
            /// </summary>
            Preview = 1,
            /// <summary>
            /// 图旬目录文件，名字：Small_宽*高*广深_相片名
            /// </summary>
            Small = 2,
            /// <summary>
            /// 说明目录下的文件，名字：设计片编号.explain.jpg
            /// </summary>
            Explain = 3,

            /// <summary>
            /// 附加信息类相片名：Camera RAW_相片名
            /// </summary>
            RawData = 4,
            /// <summary>
            /// Values from 5 on are listing categories rather than file prefixes;
            /// GetSpecifyTypePhotoList treats 全部, ALL, 底片全部, 已上传, 精选片, 精修片 and RefinementPhoto like
            /// Original, while 照片 and Selected have no case there and yield an empty list.
            /// </summary>
            全部 = 5,
            底片全部 = 6,
            照片 = 7,
            已上传 = 8,
            Selected = 9,
            精选片 = 10,
            精修片 = 11,
            RefinementPhoto = 12,
            ALL = 13,
        }


    


    }

}
