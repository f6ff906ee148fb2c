/*
 * Turns a server setting string into four lists of shared directory paths, one each for original
 * pictures, early retouch, fine retouch and design pieces. The constructor splits the string into
 * items and maps each item's category text to a Model_ServerConfig.PhotoDirectoryCategory value.
 * SetPhotoDirectoryPathList then fills the matching list from a
 * Model_ServerConfig.PhotoDirectoryList built from the item's directory part. A static
 * CurrentRedPhotoFilePathList holds one instance for the whole process, and it stays null until a
 * caller assigns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using OBLERIX.Model;

namespace OBLERIX.BLL
{
    public class RedPhotoFilePathList
    {
        private List<string> primitivePictureList = new List<string>();
        private List<string> earlyRetouchList = new List<string>();
        private List<string> fineRetouchList = new List<string>();
        private List<string> designPieceList = new List<string>();

        public RedPhotoFilePathList(string fromServerFilePathString)
        {
            if (fromServerFilePathString.Trim().Length > 0)
            {
                // Items are separated by '*', and each has the form "category>directories". The
                // directory part is handed to PhotoDirectoryList for its own parsing, and blank
                // items are skipped.
                string[] photoDirItemAry = fromServerFilePathString.Split('*');
                foreach (string item in photoDirItemAry)
                {
                    if (item.Trim().Length > 0)
                    {
                        string[] itemTempAry = item.Split('>');
                        string categoryStr = itemTempAry[0];
                        string directoryStr = "";
                        // Only categories whose text contains 保存目录 are handled. An item without
                        // '>' fails when itemTempAry[1] is read, and category text that names no
                        // enum member makes Enum.Parse throw, so one malformed item stops the
                        // whole construction.
                        if (categoryStr.Trim().Length > 0 && categoryStr.Contains("保存目录"))
                        {
                            if (itemTempAry[1].Trim().Length > 0)
                            {
                                directoryStr = itemTempAry[1];
                            }
                            Model_ServerConfig.PhotoDirectoryList tempPhotoDirectoryList = new Model_ServerConfig.PhotoDirectoryList(directoryStr);
                            Model_ServerConfig.PhotoDirectoryCategory photoDirCategory = (Model_ServerConfig.PhotoDirectoryCategory)Enum.Parse(typeof(Model_ServerConfig.PhotoDirectoryCategory), categoryStr);
                            switch (photoDirCategory)
                            {
                                case Model_ServerConfig.PhotoDirectoryCategory.原片保存目录:
                                    SetPhotoDirectoryPathList(this.PrimitivePictureList, tempPhotoDirectoryList);
                                    break;
                                case Model_ServerConfig.PhotoDirectoryCategory.初修片保存目录:
                                    SetPhotoDirectoryPathList(this.EarlyRetouchList, tempPhotoDirectoryList);
                                    break;
                                case Model_ServerConfig.PhotoDirectoryCategory.精修片保存目录:
                                    SetPhotoDirectoryPathList(this.FineRetouchList, tempPhotoDirectoryList);
                                    break;
                                case Model_ServerConfig.PhotoDirectoryCategory.设计片保存目录:
                                    SetPhotoDirectoryPathList(this.DesignPieceList, tempPhotoDirectoryList);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the target first, so when a category appears twice, the later item replaces the
        /// earlier one. Only entries marked as share directories are kept, stored by their share
        /// name or network path with duplicates dropped. Entries that are not share directories add
        /// nothing.
        /// </summary>
        private void SetPhotoDirectoryPathList(List<string> pList, Model_ServerConfig.PhotoDirectoryList pDirTempList)
        {
            pList.Clear();
            foreach (var item in pDirTempList.AllternateDirectoryPathList)
            {
                if (item.IsShareDirectory)
                {
                    //如果是共享目录的，不要绝对目录
                    if (!pList.Contains(item.ShareNameOrNetworkPath))
                    {
                        pList.Add(item.ShareNameOrNetworkPath);
                    }
                }
            }
        }

        public List<string> PrimitivePictureList
        {
            get { return primitivePictureList; }
            set { primitivePictureList = value; }
        }
        public List<string> EarlyRetouchList
        {
            get { return earlyRetouchList; }
            set { earlyRetouchList = value; }
        }
        public List<string> FineRetouchList
        {
            get { return fineRetouchList; }
            set { fineRetouchList = value; }
        }
        public List<string> DesignPieceList
        {
            get { return designPieceList; }
            set { designPieceList = value; }
        }

        /// <summary>
        /// Backing field for the process-wide instance; it is null until assigned.
        /// </summary>
        private static RedPhotoFilePathList currentRedPhotoFilePathList = null;
        /// <summary>
        /// 当前红片文件保存路径
        /// </summary>
        public static RedPhotoFilePathList CurrentRedPhotoFilePathList
        {
            get { return currentRedPhotoFilePathList; }
            set { currentRedPhotoFilePathList = value; }
        }
    }
}
