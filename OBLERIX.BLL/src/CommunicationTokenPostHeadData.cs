/*
 * Reads the login account and token from the "user" and "token" entries of a header collection,
 * and derives passKey from the two. DataValidation rejects blank values and trims the rest in
 * place. passKey is recomputed on every read, so calling DataValidation first makes it use the
 * trimmed values.
 */
using System;
using System.Collections.Specialized;


using OBLERIX.WinAPI;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 通信口令post头部传递值
    /// </summary>
    public class CommunicationTokenPostHeadData
    {
        private string mAccount;
        private string mToken;

        /// <summary>
        /// 登录账号
        /// </summary>
        public string account
        {
            get { return mAccount; }
            set { mAccount = value; }
        }
        /// <summary>
        /// 通信口令
        /// </summary>
        public string token
        {
            get { return mToken; }
            set { mToken = value; }
        }
        /// <summary>
        /// 口令密钥读取
        /// </summary>
        public string passKey
        {
            get {
                return SDKSecurity.MD5Encrypt(account + token);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="headData"></param>
        public CommunicationTokenPostHeadData(NameValueCollection headData)
        {
            account = headData["user"];
            token = headData["token"];
        }
        public bool DataValidation()
        {
            // Null counts as empty, so a missing header or one holding only spaces fails; e.g.
            // token "  " returns false, while token " ab " passes and is stored as "ab".
            if (string.IsNullOrEmpty((account ?? string.Empty).Trim()) || string.IsNullOrEmpty((token ?? string.Empty).Trim()))
            {
                return false;
            }

            this.account = account.Trim();
            this.token = token.Trim();
            return true;
        }

    }
}
