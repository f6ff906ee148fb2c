/*
 * Holds the session state for the logged-in workstation as static members: the user model, the TCP
 * client to the server, software info, the login IP and cached images. The photo-directory helpers
 * ask the server over that TCP client for a category's folder and take the second '|'-separated
 * field of the reply. GetFullServerPath turns that field into a UNC path that ends with the
 * category's parent folder. GetImportPhotoPath builds on these getters by adding the order number
 * and, where needed, a shoot-area folder, then creating the directory. Other helpers build fixed
 * paths on the configured host's ShareDirectory$ share. LoginUserModel and TcpClient must be set
 * first, because with no client every server directory getter returns null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.DiscBurner;
using OBLERIX.ComponentLibrary;
using OBLERIX.Network.TCPNetworkClient;
using OBLERIX.Command;
using OBLERIX.Software.UI.ReportPrint;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Network.EnumerateLibrary;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using OBLERIX.ImageFunction;
using System.Drawing.Imaging;
using OBLERIX.Software.UI.CustomerSatisfactionRecord;
using OBLERIX.Software.UI;
using OBLERIX.Software.UI.Customers;
using OBLERIX.Software.UI.StudioDataSet;
using OBLERIX.Software.UI.CameraControlBook;
using OBLERIX.Software.MainBusiness.CameraControlBook;


namespace OBLERIX.Software.MainBusiness.CommonLogical
{
    /// <summary>
    /// 登陆成功后的静态类
    /// </summary>
    public class SuccessfulLogin
    {
        /// <summary>
        /// A null value means no one is logged in; IsSuccessfulLogin looks only at this field.
        /// </summary>
        private static Model_ErpUser loginUserModel = null; //登陆用户
        /// <summary>
        /// While null, the directory getters skip the server call and return null.
        /// </summary>
        private static TCP_NetworkClient tcpClient = null;   //网络连接
        /// <summary>
        /// 登陆员工Model
        /// </summary>
        public static Model_ErpUser LoginUserModel
        {
            get { return SuccessfulLogin.loginUserModel; }
            set { SuccessfulLogin.loginUserModel = value; }
        }
        /// <summary>
        /// 网络客户端连接
        /// </summary>
        public static TCP_NetworkClient TcpClient
        {
            get { return SuccessfulLogin.tcpClient; }
            set { SuccessfulLogin.tcpClient = value; }
        }
        /// <summary>
        /// 是否客户端成功登陆
        /// </summary>
        public static bool IsSuccessfulLogin
        {
            get
            {
                return loginUserModel == null ? false : true;
            }
        }

        /// <summary>
        /// 返回登陆员工头像
        /// </summary>
        public static Image HeadImge
        {
            get
            {
                try
                {
                    // The image is loaded once and cached; later calls return the cached image
                    // until the setter replaces it.
                    if (SuccessfulLogin.headImge == null)
                    {
                        // Any failure here, including a missing file or a null LoginUserModel,
                        // lands in the catch. The built-in fallback image is then cached the same
                        // way.
                        headImge = new Bitmap(CustomPublicMethod.BasePath + LoginUserModel.User_HeadImgePath);
                    }
                }
                catch
                {
                    headImge = OBLERIX.Software.MainBusiness.Properties.Resources.Tx19;
                }
                return SuccessfulLogin.headImge;
            }
            set
            {
                SuccessfulLogin.headImge = value; 
            }
        }

        private static Image headImge = null;   //登陆员工头像

        /// <summary>
        /// 我的桌面背景图片
        /// </summary>
        public static Bitmap LoginBackgroundImage
        {
            get { return loginBackgroundImage; }
            set { loginBackgroundImage = value; }
        }
        private static Bitmap loginBackgroundImage = null;   //我的桌面背景图片

        /// <summary>
        /// 是否开启照片编辑器编辑功能
        /// </summary>
        public static bool IsEnablePhotoEdition { 
            get
            {
                return BLL_SystemGlobalSetting.SysTemGlobalSetMoel.IsEnablePhotoEdition;
            }
        }

        /// <summary>
        /// 当前版本r的类型（当前工作站的）
        /// </summary>
        /// <returns></returns>
        public static BusinessType GetBusinessType()
        {
            // Casts the stored number straight to the enum, so an undefined value becomes an
            // unnamed enum value rather than an error.
            BusinessType businessType = (BusinessType)SoftwareInfo.BusinessType;
            return businessType;
        }


        /// <summary>
        /// 获取权限允许的业务类型
        /// </summary>
        /// <returns></returns>
        public static List<BusinessType> GetBusinessTypeList()
        {
            List<BusinessType> myType = new List<BusinessType>();
            // A workstation set to exactly one of the two named types gets just that type, and any
            // other value gets both. For example, 儿童版 with photo editing enabled yields [儿童版,
            // 写真版].
            switch (GetBusinessType())
            {
                case BusinessType.婚纱版:
                    myType.Add(BusinessType.婚纱版);
                    break;
                case BusinessType.儿童版:
                    myType.Add(BusinessType.儿童版);
                    break;
                default:
                    myType.Add(BusinessType.婚纱版);
                    myType.Add(BusinessType.儿童版);
                    break;
            }
            if (IsEnablePhotoEdition)
            {
                myType.Add(BusinessType.写真版);
            }
            return myType;
        }
        /// <summary>
        /// 获取权限允许的业务类型Int类型
        /// </summary>
        /// <returns></returns>
        public static List<int> GetBusinessTypeToIntList()
        {
            List<BusinessType> myType = GetBusinessTypeList();
            List<int> intList = new List<int>();
            foreach (BusinessType item in myType)
            {
                // Same order as GetBusinessTypeList, as the enums' underlying integers.
                intList.Add((int)item);
            }
            return intList;
        }

        /// <summary>
        /// 当前版本的功能类型（当前工作站的）
        /// </summary>
        /// <returns></returns>
        public static FeatureType GetFeatureType()
        {
            // Returns the same value regardless of any setting.
            return FeatureType.集团版;   //版本类型
        }

        /// <summary>
        /// 获取当前用户导入相片的存放目录
        /// </summary>
        /// <returns></returns>
        public static DirectoryInfo GetImportPhotoPath(EnumPublic.OrderType oType, SelectPhotoHandling.ImportExportType type, string orderNumber, string sightsName = null)
        {

            // Remains null for any type the switch does not match, which leads to the failure
            // message at the end.
            string importPhotoPath = null;
            DirectoryInfo importPhotoDirectory = null;
            switch (type)
            {
                case SelectPhotoHandling.ImportExportType.PrimitivePicture:
                    importPhotoPath = GetPrimitivePicture();
                    break;
                case SelectPhotoHandling.ImportExportType.EarlyRetouch:
                    importPhotoPath = GetEarlyRetouch();
                    break;
                case SelectPhotoHandling.ImportExportType.FineRetouch:
                    importPhotoPath = GetFineRetouch();
                    break;
                case SelectPhotoHandling.ImportExportType.DesignPiece:
                    importPhotoPath = GetDesignPiece();
                    break;
            }


            if (importPhotoPath != null)
            {
                // Appends the order number as a folder, so order A001 gives <category
                // folder>A001\.
                importPhotoPath = SelectPhotoHandling.GetFullPath(importPhotoPath) + orderNumber + "\\";

                //图片库时需要在编号文件夹后面加拍摄片区目录
                if (type == SelectPhotoHandling.ImportExportType.PrimitivePicture || oType == EnumPublic.OrderType.写真)
                {
                    // A null, empty or whitespace-only name falls back to a fixed folder name, so
                    // those photos still get a shoot-area level.
                    if (sightsName == null || sightsName.Trim().Length <= 0)
                    {
                        sightsName = "未知拍摄";
                    }
                    //图片库时需要在编号文件夹后面加拍摄片区目录
                    importPhotoPath = SelectPhotoHandling.GetFullPath(importPhotoPath) + sightsName + "\\";
                }

                // If creation throws, the error text is shown and null is returned, so callers
                // must handle a null result.
                if (!Directory.Exists(importPhotoPath))
                {
                    try
                    {
                        //创建该用户的所有编号ID目录
                        importPhotoDirectory = Directory.CreateDirectory(importPhotoPath);

                    }
                    catch (Exception ex)
                    {
                        MessageBoxCustom.Show("相片目录路径读取失败,请检查相片共享目录和权限设置。错误原因：" + (ex.Message), "提示消息!", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    importPhotoDirectory = new DirectoryInfo(importPhotoPath);
                }
            }
            else
            {
                MessageBoxCustom.Show("相片目录获取失败，请在服务器端设置正确的共享目后重试！", "提示消息!", MessageBoxButtons.OK);
            }
            return importPhotoDirectory;
        }

        /// <summary>
        /// 获取原图目录
        /// </summary>
        /// <returns></returns>
        public static string GetPrimitivePicture()
        {
            string primitivePicture = null;   //原图
            if (tcpClient != null)
            {
                // Expects a reply with at least one '|', since element [1] is the second field; a
                // reply without one throws IndexOutOfRangeException.
                primitivePicture = tcpClient.SendCommandToServer(TransferCommand.服务器Server_Get_Photo_Directory, Model_ServerConfig.PhotoDirectoryCategory.原片保存目录.ToString()).Split('|')[1];
                primitivePicture = GetFullServerPath(SelectPhotoHandling.ImportExportType.PrimitivePicture, primitivePicture);

            }
            return primitivePicture;
        }


        /// <summary>
        /// 获取红名单目录
        /// </summary>
        /// <returns></returns>
        public static void GetRedPhotoFilePathList()
        {           
            if (tcpClient != null)
            {
                // Nothing is returned; the whole reply is parsed into a new list that replaces the
                // shared static CurrentRedPhotoFilePathList. Without a client the previous list
                // stays.
                string reply = tcpClient.SendCommandToServer(TransferCommand.服务器Server_Get_RedPhoto_Directory, "Hello");
                RedPhotoFilePathList.CurrentRedPhotoFilePathList = new RedPhotoFilePathList(reply);
            }
        }



        /// <summary>
        /// 获取粗修目录
        /// </summary>
        /// <returns></returns>
        public static string GetEarlyRetouch()
        {
            string earlyRetouch = null; //粗修      
            if (tcpClient != null)
            {
                // Follows the same request-and-split pattern as GetPrimitivePicture, with the
                // rough-retouch category.
                earlyRetouch = tcpClient.SendCommandToServer(TransferCommand.服务器Server_Get_Photo_Directory, Model_ServerConfig.PhotoDirectoryCategory.初修片保存目录.ToString()).Split('|')[1];
                earlyRetouch = GetFullServerPath(SelectPhotoHandling.ImportExportType.EarlyRetouch, earlyRetouch);
            }
            return earlyRetouch;
        }

        /// <summary>
        /// 获取精修目录
        /// </summary>
        /// <returns></returns>
        public static string GetFineRetouch()
        {
            string fineRetouch = null; //精修
            if (tcpClient != null)
            {
                fineRetouch = tcpClient.SendCommandToServer(TransferCommand.服务器Server_Get_Photo_Directory, Model_ServerConfig.PhotoDirectoryCategory.精修片保存目录.ToString()).Split('|')[1];
                fineRetouch = GetFullServerPath(SelectPhotoHandling.ImportExportType.FineRetouch, fineRetouch);
            }
            return fineRetouch;
        }

        /// <summary>
        /// 获取设计目录
        /// </summary>
        /// <returns></returns>
        public static string GetDesignPiece()
        {
            string designPiece = null;//设计
            if (tcpClient != null)
            {
                designPiece = tcpClient.SendCommandToServer(TransferCommand.服务器Server_Get_Photo_Directory, Model_ServerConfig.PhotoDirectoryCategory.设计片保存目录.ToString()).Split('|')[1];
                designPiece = GetFullServerPath(SelectPhotoHandling.ImportExportType.DesignPiece, designPiece);
            }
            return designPiece;
        }

        private static string GetFullServerPath(SelectPhotoHandling.ImportExportType type, string formServarPath)
        {
            // Each call reloads the configuration and also overwrites
            // SelectPhotoHandling.ServerSddress as a side effect.
            Model_Config configModel = new BLL_Config().GetModel_SysConfig(); //获取默认数据库配置
            SelectPhotoHandling.ServerSddress = configModel.ServerHostOrIP;   //将联网的数据配置给，图片链接

            // Fallback parent folder used when the type matches none of the cases.
            string parentDirectoryName = "未知文件夹\\";
            switch (type)
            {
                case SelectPhotoHandling.ImportExportType.PrimitivePicture:
                    parentDirectoryName = BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.sOriginalDirectory);
                    break;
                case SelectPhotoHandling.ImportExportType.EarlyRetouch:
                    parentDirectoryName = BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.sRoughCutDirectory);
                    break;
                case SelectPhotoHandling.ImportExportType.FineRetouch:
                    parentDirectoryName = BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.sRefinedDirectory);
                    break;
                case SelectPhotoHandling.ImportExportType.DesignPiece:
                    parentDirectoryName = BLL_SystemGlobalSetting.GetParentDirectoryName(Model_ErpOrder.DirectoryType.sDesignDirectory);
                    break;
            }

            if (formServarPath != null)
            {
                // The server reports this marker when the category has no shared folder; the
                // result becomes null and GetImportPhotoPath reports failure.
                if (formServarPath.Trim() != "非共享目录")
                {
                    // Without a double backslash, the value is treated as a share name on the
                    // configured host. For example, host srv, value Photos and parent X\ give
                    // \\srv\Photos\X\.
                    if (formServarPath.IndexOf("\\\\") == -1)
                    {
                        formServarPath = "\\\\" + configModel.ServerHostOrIP + "\\" + formServarPath + "\\" + parentDirectoryName;
                    }
                    else
                    {
                        // A value that already contains a UNC prefix is passed through
                        // GetFullPath, and the parent folder is appended directly.
                        formServarPath = SelectPhotoHandling.GetFullPath(formServarPath);
                        formServarPath += parentDirectoryName;
                    }
                }
                else
                {
                    formServarPath = null;
                }
            }            

            return formServarPath;
        }


        /// <summary>
        /// 获取报表模板图片目录
        /// </summary>
        /// <returns></returns>
        public static string GetReportModelPiece()
        {
            Model_Config configModel = new BLL_Config().GetModel_SysConfig();//获取默认数据库配置
            // Builds the path without checking that it exists, unlike the two helpers that create
            // their folders.
            return @"\\" + configModel.ServerHostOrIP + @"\ShareDirectory$" + @"\报表模板图片";
        }

        /// <summary>
        /// 获取删除照片记录目录
        /// </summary>
        /// <returns></returns>
        public static string GetDeletePhotoLogsFilePath()
        {
            Model_Config configModel = new BLL_Config().GetModel_SysConfig();//获取默认数据库配置
            string deletePhotoLogsPath = @"\\" + configModel.ServerHostOrIP + @"\ShareDirectory$" + @"\DeletePhotoLogs";
            if (!Directory.Exists(deletePhotoLogsPath))
            {
                // Creates the folder on first use; errors from CreateDirectory are not caught here
                // and reach the caller.
                Directory.CreateDirectory(deletePhotoLogsPath);
            }
            return deletePhotoLogsPath;
        }

        /// <summary>
        /// 获取客户图片
        /// </summary>
        /// <returns></returns>
        public static string CustomerPicture()
        {
            Model_Config configModel = new BLL_Config().GetModel_SysConfig();//获取默认数据库配置
            return @"\\" + configModel.ServerHostOrIP + @"\ShareDirectory$" + @"\客户头像";
        }


        /// <summary>
        /// 获取影楼业务数据每页显示的条数
        /// </summary>
        /// <returns></returns>
        public static int GetPageSize()
        {
            return BLL_SystemGlobalSetting.SysTemGlobalSetMoel.ReportFormPageSize;
        }



        /// <summary>
        /// 获取软件信息
        /// </summary>
        public static Model_SoftwareInfo SoftwareInfo { get { return _SoftwareInfo; } set { _SoftwareInfo = value; } }

        /// <summary>
        /// 获取读取我登陆的IP
        /// </summary>
        public static string User_IP { get { return _user_ip; } set { _user_ip = value; } }

        /// <summary>
        /// 获取公司信息ID
        /// </summary>
        /// <returns></returns>
        public static string GetCompanyInfoID()
        {
            // Both company ID getters return the same constant.
            return "SSN001";
        }

        /// <summary>
        /// 获取本工作站公司信息ID
        /// </summary>
        /// <returns></returns>
        public static string GetLocalCompanyInfoID()
        {
            return "SSN001"; 
        }


        /// <summary>
        /// Starts as a new, non-null model, so GetBusinessType can read it before any assignment.
        /// </summary>
        static private Model_SoftwareInfo _SoftwareInfo = new Model_SoftwareInfo();
        static private string _user_ip = "";


        /// <summary>
        /// 根据订单类型获取订单编号前缀
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetPrefix(EnumPublic.OrderNumberPrefixType type = EnumPublic.OrderNumberPrefixType.其它)
        {
            string pre = "";
            switch (type)
            {
                case EnumPublic.OrderNumberPrefixType.婚纱:
                    pre = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.WeddingOrdersPrefix;
                    break;
                case EnumPublic.OrderNumberPrefixType.儿童:
                    pre = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.WeddingOrdersPrefix;
                    break;
                case EnumPublic.OrderNumberPrefixType.写真:
                    pre = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.WeddingOrdersPrefix;
                    break;
                default:
                    // Any type without its own case, including the default argument 其它, uses the
                    // other-appointments prefix.
                    pre = BLL_CurrentShopSetting.CurrentShopSet.OrdersNumberPrefixName.OtherAppointmentsPrefix;
                    break;
            }
            return pre;
        }

        /// <summary>
        /// 判断是否要开启自定义订单编号
        /// </summary>
        /// <returns></returns>
        public static bool IsCustomOrderNumber()
        {
            return BLL_SystemGlobalSetting.SysTemGlobalSetMoel.IsCustomOrderNumber;
        }

        /// <summary>
        /// 获取来电精灵录音目录
        /// </summary>
        /// <returns></returns>
        public static string GetCallerWizardPath()
        {
            Model_Config configModel = new BLL_Config().GetModel_SysConfig();//获取默认数据库配置
            string reportModelPath = @"\\" + configModel.ServerHostOrIP + @"\ShareDirectory$" + @"\来电精灵录音";
            if (!Directory.Exists(reportModelPath))
            {
                // As with the delete-log folder, the folder is created on first use and failures
                // propagate to the caller.
                Directory.CreateDirectory(reportModelPath);
            }
            return reportModelPath;
        }
    }
}
