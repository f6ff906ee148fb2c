/*
 * Encodes the directories that a photo stage may use as text and reads them back. A
 * PhotoDirectoryItem is one directory written as 'path?share name?in-use flag?creation time'. A
 * PhotoDirectoryList parses a '|'-joined run of those items, records which one is current, and
 * offers add-or-update, remove and lookup by path; these compare paths ignoring case and a missing
 * trailing separator. Its ToString writes the list back in the same format, so Model_ServerConfig
 * can keep each list as a plain string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace OBLERIX.Model
{
    public partial class Model_ServerConfig
    {
        #region 照片在服务端的目录列表相关的内部类


        /**
        * 单个照片目录对象
        */
        public class PhotoDirectoryItem
        {
            #region 内部属性

            /**
             * 直接 目录路径
             */
            private String directoryPath = "";

            /**
             * 是否正在使用的目录
             */
            private bool isCurrentUsePath = false;

            /**
             * 创建时间
             */
            private DateTime createDateTime = DateTime.Now;

            /// <summary>
            /// 网络共享的名称
            /// </summary>
            private String shareNameOrNetworkPath = "非共享目录";

            /// <summary>
            /// Set only when a parsed entry carries a real share name; otherwise the share-name
            /// field holds the placeholder text.
            /// </summary>
            private bool isShareDirectory = false;

            #endregion

            /*
             * 构造函数
             */
            public PhotoDirectoryItem() { }

            public PhotoDirectoryItem(String itemString)
            {
                // Text containing '?' is read as an encoded entry, and its path goes into the
                // field directly, so no trailing separator is added. Plain text goes through the
                // DirectoryPath setter, which adds one.
                if(itemString.Contains("?"))
                {
                    String[] directoryInfo = itemString.Split('?');
                    directoryPath = directoryInfo[0];
                    try
                    {
                        // Three parts are path, flag and time; four parts add the share name
                        // second, which is the layout ToString writes. Any other count keeps only
                        // the path and the defaults.
                        if (directoryInfo.Length == 3)
                        {
                            isCurrentUsePath = Convert.ToBoolean(directoryInfo[1]);
                            createDateTime = Convert.ToDateTime(directoryInfo[2]);
                        }
                        else if (directoryInfo.Length == 4)
                        {
                            shareNameOrNetworkPath = directoryInfo[1];
                            isShareDirectory = true;
                            // ToString writes the placeholder share name for a non-shared
                            // directory, so when it is read back the item is marked non-shared and
                            // its share name becomes its own path.
                            if (shareNameOrNetworkPath.Contains("非共享目录"))
                            {
                                shareNameOrNetworkPath = directoryPath;
                                isShareDirectory = false;
                            }
                            isCurrentUsePath = Convert.ToBoolean(directoryInfo[2]);
                            createDateTime = Convert.ToDateTime(directoryInfo[3]);                            
                        }
                    }catch(Exception){
                        // If the flag or the time cannot be parsed, the item is treated as not
                        // current; in the four-part case, share fields set before the failure are
                        // kept.
                        isCurrentUsePath = false;
                    }
                }else{
                    DirectoryPath = itemString;
                }
            }


            #region 属性访问方法

            public String DirectoryPath
            {
                get { return directoryPath; }
                set {
                    directoryPath = value;
                    // LastIndexOf returns -1 on an empty string and Length - 1 is also -1, so an
                    // empty path stays empty. Any other path without a trailing separator gets
                    // one: D:\photos becomes D:\photos\ where the separator is a backslash.
                    if (!(directoryPath.LastIndexOf(Path.DirectorySeparatorChar) == directoryPath.Length - 1))
                    {
                        directoryPath = directoryPath + Path.DirectorySeparatorChar; 
                    }
                }
            }

            public bool IsCurrentUsePath
            {
                get { return isCurrentUsePath; }
                set { isCurrentUsePath = value; }
            }

            public DateTime CreateDateTime
            {
                get { return createDateTime; }
                set { createDateTime = value; }
            }

            public String ShareNameOrNetworkPath
            {
                get { return shareNameOrNetworkPath; }
                set { shareNameOrNetworkPath = value; }
            }

            public bool IsShareDirectory
            {
                get { return isShareDirectory; }
                set { isShareDirectory = value; }
            }

            #endregion

            public override string ToString()
            {
                // Always writes four fields, so the constructor's four-part branch reads it back;
                // the time uses DateTime's default string form.
                return directoryPath + "?" + shareNameOrNetworkPath + "?" + isCurrentUsePath.ToString() + "?" + createDateTime;
            }

        }

        /**
         * 服务器上图片路径列表(包含可用和不可用的目录列表)
         */
        public class PhotoDirectoryList
        {
            #region 内部属性

            /// <summary>
            /// 实际上传的网络目录
            /// </summary>
            private String effectiveDirectoryPath = "";

            /// <summary>
            /// 当实际上传的网络目录所对应的实际物理目录
            /// </summary>
            private String effectiveDirectoryPhysicalPath = "";

            /// <summary>
            /// 可用的镜像目录列表
            /// </summary>
            private List<PhotoDirectoryItem> allternateDirectoryPathList = new List<PhotoDirectoryItem>();

            #endregion

            #region 成员方法

            /*
             * 构造函数
             */
            public PhotoDirectoryList() { }

            public PhotoDirectoryList(String convertPath)
            {
                // Text without any '?' yields an empty list, which covers the empty string that
                // the config stores by default.
                if (convertPath.Contains("?"))
                {
                    // ToString ends every entry with '|', so one trailing '|' is removed here.
                    // Without this, Split would yield an empty last part that becomes an extra
                    // empty entry.
                    if (convertPath.LastIndexOf("|") == convertPath.Length - 1)
                    {
                        convertPath = convertPath.Substring(0, convertPath.Length - 1);
                    }
                    String[] directoryArray = convertPath.Split('|');
                    PhotoDirectoryItem item;
                    foreach(String s in directoryArray){
                        item = new PhotoDirectoryItem(s);
                        // If several entries are marked current, the last one wins; if none is,
                        // both effective paths stay empty. The effective path is the share name
                        // for a shared directory, while the physical path is always the local
                        // directory path.
                        if(item.IsCurrentUsePath){
                            effectiveDirectoryPath = item.IsShareDirectory ? item.ShareNameOrNetworkPath : item.DirectoryPath;
                            EffectiveDirectoryPhysicalPath = item.DirectoryPath;
                        }
                        allternateDirectoryPathList.Add(item);
                    }
                }                
            }

            #endregion


            #region 属性访问方法

            public String EffectiveDirectoryPath
            {
                get { return effectiveDirectoryPath; }
                set { effectiveDirectoryPath = value; }
            }

            public String EffectiveDirectoryPhysicalPath
            {
                get { return effectiveDirectoryPhysicalPath; }
                set { effectiveDirectoryPhysicalPath = value; }
            }

            /// <summary>
            /// Returns the live list, not a copy, so callers that add or remove items here change
            /// what ToString writes.
            /// </summary>
            public List<PhotoDirectoryItem> AllternateDirectoryPathList
            {
                get { return allternateDirectoryPathList; }
            }

            #endregion

            /**
             * 删除不可用的镜像目录(已假定不能删除唯一的一个镜像目录)
             */
            public bool DelPhotoDirectoryItem(PhotoDirectoryItem item)
            {

                bool isSuccess = false;
                PhotoDirectoryItem direYou = null;
                foreach (PhotoDirectoryItem dire in allternateDirectoryPathList)
                {
                    // Lowercasing the item's path before normalising and the entry's path after
                    // gives the same result. Only the first match is removed, and the method
                    // returns whether one was.
                    if (GetDirectoryPath(dire.DirectoryPath).ToLower().Equals(GetDirectoryPath(item.DirectoryPath.ToLower())))
                    {
                        direYou = dire;
                        break;
                    }
                }
                if (direYou != null)
                {
                    allternateDirectoryPathList.Remove(direYou);
                    isSuccess = true;
                }else{

                    isSuccess = false;
                 }

                return isSuccess;
            }


            public String GetDirectoryPath(String directoryPath)
            {
                // Same -1 rule as the DirectoryPath setter: an empty string is returned unchanged.
                if (!(directoryPath.LastIndexOf(Path.DirectorySeparatorChar) == directoryPath.Length - 1))
                {
                    directoryPath = directoryPath + Path.DirectorySeparatorChar; 
                }

                return directoryPath;
            }

            /**
             * 判断要保存的目录是否存在于备份列表中
             */
            public bool DirectoryEquals(PhotoDirectoryItem item)
            {
                bool isFinded = false;
                // Scans every entry without stopping early; the result is true if any entry
                // matches.
                foreach (PhotoDirectoryItem dire in allternateDirectoryPathList)
                {
                    if (GetDirectoryPath(dire.DirectoryPath).ToLower().Equals(GetDirectoryPath(item.DirectoryPath.ToLower())))
                    {
                        isFinded = true;
                    }
                }

                return isFinded;
            }

            /* 
             * 修改对应的镜像目录状态
             *
             * 如果该镜像目录已经存在，则只是进行修改；
             * 如果不存在，则添加一个
             */
            public bool UpdatePhotoDirectoryItem(PhotoDirectoryItem item)
            {
                bool isModifySuccess = false;

                // The first directory added to an empty list is made current, whatever flag it
                // came with.
                if(allternateDirectoryPathList.Count == 0)
                {
                    item.IsCurrentUsePath = true;
                }

                foreach (PhotoDirectoryItem dire in allternateDirectoryPathList)
                {
                    // When the incoming item is current, every existing entry is cleared as the
                    // loop passes it, and a matching entry then takes the item's flag, so only
                    // entries with the item's path stay current.
                    if(item.IsCurrentUsePath)
                    {
                        dire.IsCurrentUsePath = false;
                    }
                    if (GetDirectoryPath(dire.DirectoryPath).ToLower().Equals(GetDirectoryPath(item.DirectoryPath.ToLower())))
                    {                        
                        // Only the path, the flag and the share name are copied; the existing
                        // entry keeps its own creation time and IsShareDirectory value.
                        dire.DirectoryPath = item.DirectoryPath;
                        dire.IsCurrentUsePath = item.IsCurrentUsePath;
                        dire.ShareNameOrNetworkPath = item.ShareNameOrNetworkPath;
                        isModifySuccess = true;
                    } 
                }

                // Returns true when the item was appended (the passed object itself is stored) and
                // false when an existing entry was updated. Example: a list holding A as current,
                // updated with a current B whose path is not in it, clears A, appends B and
                // returns true.
                if (!isModifySuccess)
                {
                    allternateDirectoryPathList.Add(item);
                    return true;
                }
                else
                {
                    return false;
                }
            }


            /*
             * 目录列表转换成{【目录路径、共享名称、当前使用状态、创建时间】|【目录路径、共享名称、当前使用状态、创建时间】}
            * 格式的字符串
            */
            public override string ToString()
            {
                string convertString = "";
                foreach (PhotoDirectoryItem dire in allternateDirectoryPathList)
                {
                    // Drops an entry whose path is already the path of an entry written so far,
                    // so "D:\a\" after "D:\a\b\" is kept.
                    if (!("|" + convertString.ToLower()).Contains("|" + dire.DirectoryPath.ToLower() + "?"))
                    {
                        // Each kept entry is followed by '|', so non-empty output always ends with
                        // '|', which the constructor strips again; an empty list gives an empty
                        // string.
                        convertString = convertString + dire.ToString() + "|";
                    }
                }

                return convertString;
            }
            
        }
        

        #endregion

    }
}
