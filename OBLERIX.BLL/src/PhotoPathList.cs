/*
 * Indexes photo files by kind. The constructor searches each given directory and all its
 * subdirectories for files that start with the prefix SelectPhotoHandling gives for the original,
 * preview and small types. GetConvertPhotoPath later uses these lists to swap a path for the file
 * of another kind that has the same original name. The lists are built once, at construction, and
 * do not follow later changes on disk.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace OBLERIX.BLL
{
    public class PhotoPathList
    {
        private List<string> originalList = new List<string>();
        private List<string> previewList = new List<string>();
        private List<string> smallList = new List<string>();

        /// <summary>
        /// A null dirList leaves all three lists empty, and a directory that Directory.GetFiles
        /// cannot read makes the constructor throw. Small files must end in .png, while the other
        /// kinds accept any extension.
        /// </summary>
        public PhotoPathList(List<string> dirList)
        {
            if (dirList != null)
            {
                foreach (var item in dirList)
                {
                    string[] originalListStr = Directory.GetFiles(item, SelectPhotoHandling.GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Original) + "*.*", SearchOption.AllDirectories);
                    originalList.AddRange(originalListStr);
                    string[] previewListStr = Directory.GetFiles(item, SelectPhotoHandling.GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Preview) + "*.*", SearchOption.AllDirectories);
                    previewList.AddRange(previewListStr);
                    string[] smallListStr = Directory.GetFiles(item, SelectPhotoHandling.GetPhotoPrefixName(SelectPhotoHandling.PhotoType.Small) + "*.png", SearchOption.AllDirectories);
                    smallList.AddRange(smallListStr);
                }
            }
        }
        public List<string> OriginalList
        {
            get { return originalList; }
            set { originalList = value; }
        }
        public List<string> PreviewList
        {
            get { return previewList; }
            set { previewList = value; }
        }
        public List<string> SmallList
        {
            get { return smallList; }
            set { smallList = value; }
        }

        /// <summary>
        /// Compares original names case-insensitively and takes the first hit in the list for the
        /// requested type, scanning the whole list on each call. When nothing matches, or the type
        /// has no list, the input path is returned unchanged.
        /// </summary>
        public string GetConvertPhotoPath(string path, SelectPhotoHandling.PhotoType type)
        {
            string photoOfName = SelectPhotoHandling.ServerFileNameToOriginalName(path);
            string adjustPath = path;
            List<string> pathAry = null;
            switch (type)
            {
                case SelectPhotoHandling.PhotoType.Original:
                    pathAry = OriginalList;
                    break;
                case SelectPhotoHandling.PhotoType.Preview:
                    pathAry = PreviewList;
                    break;
                case SelectPhotoHandling.PhotoType.Small:
                    pathAry = SmallList;
                    break;
                default:
                    break;
            }
            if (pathAry != null)
            {
                foreach (var item in pathAry)
                {
                    string itemOfName = SelectPhotoHandling.ServerFileNameToOriginalName(item);
                    if (itemOfName.ToLower() == photoOfName.ToLower())
                    {
                        adjustPath = item;
                        break;
                    }
                }
            }
            return adjustPath;
        }
    }
}
