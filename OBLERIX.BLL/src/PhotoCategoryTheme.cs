/*
 * Holds one named theme with a list of upper-cased photo names, parsed from and written back to a
 * "name:PHOTO1|PHOTO2" string. The constructor fills the name and photos, and
 * GetPhotoCategoryThemeString rebuilds the string. The Add, Remove and Checking methods first
 * convert a server file name to its original name and upper-case it before touching PhotoList, so
 * every lookup compares in upper case.
 */
using System;
using System.Collections.Generic;

namespace OBLERIX.BLL
{
    public class PhotoCategoryTheme
    {
        private string categoryThemeName = "";
        private string categoryThemeClassCode = "";
        private List<string> photoList = new List<string>();

        public PhotoCategoryTheme(string photoInfoString)
        {
            // With exactly one colon and a non-blank name, e.g. "Beach:a.jpg|b.jpg", the name
            // becomes "Beach" and PhotoList gets A.JPG and B.JPG, untrimmed. With no colon or more
            // than one colon, only the part before the first colon is kept, as the name, and no
            // photos are added.
            string[] photoInfoStringAry = photoInfoString.Split(':');
            if (photoInfoStringAry.Length == 2 && photoInfoStringAry[0].Trim().Length > 0)
            {
                categoryThemeName = photoInfoStringAry[0].Trim();
                string[] photoNameAry = photoInfoStringAry[1].ToUpper().Split('|');
                PhotoList.AddRange(photoNameAry);
            }
            else if (photoInfoStringAry[0].Trim().Length > 0)
            {
                categoryThemeName = photoInfoStringAry[0].Trim();
            }
        }

        public string GetPhotoCategoryThemeString()
        {
            // Items are trimmed and joined with '|', then prefixed by the name and a colon, so the
            // example above yields "Beach:A.JPG|B.JPG". CategoryThemeClassCode is not written.
            string photoStr = "";
            foreach (var item in PhotoList)
            {
                if (!(photoStr.Trim().Length > 0))
                {
                    photoStr = item.Trim();
                }
                else
                {
                    photoStr = photoStr + "|" + item.Trim();
                }
            }
            photoStr = categoryThemeName + ":" + photoStr;
            return photoStr;
        }

        public string CategoryThemeName
        {
            get { return categoryThemeName; }
            set { categoryThemeName = value; }
        }
        public string CategoryThemeClassCode
        {
            get { return categoryThemeClassCode; }
            set { categoryThemeClassCode = value; }
        }

        public List<string> PhotoList
        {
            get { return photoList; }
            set { photoList = value; }
        }

        public bool CheckingInPhoto(string photoName)
        {
            string photoNameTemp = SelectPhotoHandling.ServerFileNameToOriginalName(photoName).ToUpper();
            return this.PhotoList.Contains(photoNameTemp);
        }

        public void AddPhoto(string photoName)
        {
            string photoNameTemp = SelectPhotoHandling.ServerFileNameToOriginalName(photoName).ToUpper();
            if (!this.PhotoList.Contains(photoNameTemp))
            {
                this.PhotoList.Add(photoNameTemp);
            }
        }

        public void RemovePhoto(string photoName)
        {
            // List.Remove drops only the first match, so a name that the constructor added twice
            // stays in the list once.
            string photoNameTemp = SelectPhotoHandling.ServerFileNameToOriginalName(photoName).ToUpper();
            if (this.PhotoList.Contains(photoNameTemp))
            {
                this.PhotoList.Remove(photoNameTemp);
            }
        }
    }
}
