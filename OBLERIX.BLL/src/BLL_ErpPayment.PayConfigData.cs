/*
 * Declares plain settings holders with no logic: WXConfigData carries an on/off flag and four
 * strings, AliConfigData inherits them all and adds publicKey, and this part of BLL_ErpPayment
 * adds no members.
 */
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Web;
using OBLERIX.BLL.BaseBLL;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpPayment : BaseBLL_ErpPayment
    {
    }

    public class WXConfigData
    {
        /// <summary>
        /// Starts false, so a new instance reads as switched off until Open is set.
        /// </summary>
        private bool _Open = false;
        public bool Open
        {
            get { return _Open; }
            set { _Open = value; }
        }

        /// <summary>
        /// String fields stay null until assigned, and nothing here checks or trims them.
        /// </summary>
        private string _AppId;
        public string AppId
        {
            get { return _AppId; }
            set { _AppId = value; }
        }

        private string _MCHID;
        public string MCHID
        {
            get { return _MCHID; }
            set { _MCHID = value; }
        }

        private string _SubMchId;
        public string SubMchId
        {
            get { return _SubMchId; }
            set { _SubMchId = value; }
        }

        private string _Key;
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
    }

    /// <summary>
    /// Because it inherits, an AliConfigData can be passed wherever a WXConfigData is expected,
    /// carrying Open and Key with it.
    /// </summary>
    public class AliConfigData : WXConfigData
    {
        private string _publicKey;
        public string publicKey
        {
            get { return _publicKey; }
            set { _publicKey = value; }
        }
    }

}
