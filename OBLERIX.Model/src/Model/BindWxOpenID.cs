/*
 * Holds one binding of an OpenID and an APPID to a UID, with no logic. OpenID and APPID start as
 * empty strings, while UID starts as null.
 */
using OBLERIX.CustomAttributes;
using System.Windows.Forms;

namespace OBLERIX.Model
{
    public class BindWxOpenID
    {
        private string _openID = "";

        private string _uID;

        private string _APPID = "";

        public string OpenID
        {
            get { return _openID; }
            set { _openID = value; }
        }

        public string UID
        {
            get { return _uID; }
            set { _uID = value; }
        }

        /// <summary>
        /// 来源的appid
        /// </summary>
        public string APPID
        {
            get { return _APPID; }
            set { _APPID = value; }
        }
    }
}
