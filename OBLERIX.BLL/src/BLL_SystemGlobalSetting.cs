/*
 * Holds process-wide settings: a lazily loaded system settings model, a folder-name lookup for
 * order image types, a timestamp that drives a film-selection timeout, and a video-button flag
 * kept in the Windows profile. SelectPhotoTimesOut reads FilmSelectionRemindTimesOut and
 * FilmSelectionTimesOutMinute from the cached model, so its first use triggers the model load.
 * UpdateDynamicTimeSelectPhoto moves the timestamp only while that timeout has not fired, unless
 * it is forced.
 */
using System;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using OBLERIX.Command;



namespace OBLERIX.BLL
{
    public class BLL_SystemGlobalSetting:OBLERIX.DAL.DAL_SystemGlobalSetting
    {
        private static OBLERIX.Model.Model_SystemGlobalSetting sysTemGlobalSetMoel = null;
        public BLL_SystemGlobalSetting()
        {
        }

        //单例模式,管理软件中企业配置参数
        public static OBLERIX.Model.Model_SystemGlobalSetting SysTemGlobalSetMoel
        {
            get
            {
                // The model is loaded on first read from a new instance's inherited Model and
                // reused until the setter or LoadSystemGlobalSetting replaces it.
                if (sysTemGlobalSetMoel == null)
                {
                    sysTemGlobalSetMoel = new OBLERIX.BLL.BLL_SystemGlobalSetting().Model;
                }
                return sysTemGlobalSetMoel;
            }
            set
            {
                sysTemGlobalSetMoel = value;
            }
        }

        public static void LoadSystemGlobalSetting() 
        {
            sysTemGlobalSetMoel = new OBLERIX.BLL.BLL_SystemGlobalSetting().Model;
        }

        public static string GetParentDirectoryName(OBLERIX.Model.Model_ErpOrder.DirectoryType type)
        {
            string strName = "客户原片(管理软件)";
            switch (type)
            {
                case Model_ErpOrder.DirectoryType.OriginalImage:
                    strName = "客户原片(管理软件)";
                    break;
                case Model_ErpOrder.DirectoryType.InitialImage:
                    strName = "初修片(管理软件)";
                    break;
                case Model_ErpOrder.DirectoryType.RefinedImage:
                    strName = "精修片(管理软件)";
                    break;
                case Model_ErpOrder.DirectoryType.DesignImage:
                    strName = "设计片(管理软件)";
                    break;
                // Backup images map to an empty name rather than to a folder.
                case Model_ErpOrder.DirectoryType.BakImage:
                    strName = "";
                    break;
                // Unlisted values fall back to the original-image folder name, which is also the
                // initial value.
                default:
                    strName = "客户原片(管理软件)";
                    break;
            }
            return strName;
        }


        public static void UpdateDynamicTimeSelectPhoto(bool forcedUpdate = false)
        {
            try
            {
                // Once the timeout has fired, the stamp stops moving, so SelectPhotoTimesOut stays
                // true until a call passes forcedUpdate. Any exception, such as one from loading
                // the settings model, is swallowed.
                if (!SelectPhotoTimesOut || forcedUpdate == true)
                {
                    dynamicTimeSelectPhoto = System.DateTime.Now;
                }
            }
            catch { }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, so with the reminder enabled the timeout reports true until
        /// a forced update sets a real time.
        /// </summary>
        private static System.DateTime dynamicTimeSelectPhoto;
        public static System.DateTime DynamicTimeSelectPhoto
        {
            get { return dynamicTimeSelectPhoto; }
            set { dynamicTimeSelectPhoto = value; }
        }


        public static bool SelectPhotoTimesOut
        {
            get
            {
                // Returns true when reminders are on and the stamp is older than the configured
                // minutes. For example, with 30 minutes and the stamp at 10:00, it returns true
                // from just after 10:30.
                if ( SysTemGlobalSetMoel.FilmSelectionRemindTimesOut == true && System.DateTime.Now.AddMinutes(-SysTemGlobalSetMoel.FilmSelectionTimesOutMinute) > dynamicTimeSelectPhoto)
                {
                    return true;
                }
                return false;
            }
        }


        /// <summary>
        /// 是否显示视频按钮
        /// </summary>
        public static bool IsEnableVideoButton
        {
            get
            {
                try
                {
                    // Reads the VideoButton key in the oblerixPlatinumClient section through the
                    // WinAPI.Win32 profile wrapper, defaulting to 0 when the key is absent. Any
                    // failure reads as false.
                    int n = WinAPI.Win32.GetProfileInt("oblerixPlatinumClient", "VideoButton", 0);
                    return LinQExtensions.IntToBool(n);
                }
                catch { return false; }
            }
            set
            {
                // Stored as the text 1 or 0 under the same section and key that the getter reads.
                if (value == true)
                {
                    WinAPI.Win32.WriteProfileString("oblerixPlatinumClient", "VideoButton", "1");
                }
                else
                {
                    WinAPI.Win32.WriteProfileString("oblerixPlatinumClient", "VideoButton", "0");
                }
            }
            
        }
    }
}
