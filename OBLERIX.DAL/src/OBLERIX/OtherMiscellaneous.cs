/*
 * Holds static helpers that register and read a client name and a client serial number in the
 * machine registry through Register. The serial number is built from
 * CustomPublicMethod.GenerateId, encoded with SDKSecurity before storing and decoded on reading;
 * GetRegisterClientInfo registers one on demand when none is stored. Key paths and value names
 * come from static properties shared by the write and read methods.
 */
using System;
using OBLERIX.RegistryActions;
using OBLERIX.WinAPI;

namespace OBLERIX
{
    public class OtherMiscellaneous
    {
        public OtherMiscellaneous()
        {

        }

        #region 客户端 ClientSerialNumber
        /// <summary>
        /// 客户端生成的ID
        /// </summary>
        public static string ClientSerialNumber
        {
            get
            {
                // Built on every read from GenerateId with a "C" prefix; nothing is cached here,
                // so RegisterClient stores whatever that call yields at registration time.
                return "C" + CustomPublicMethod.GenerateId().ToString();
            }
        }

        /// <summary>
        /// 注册的代理计算机的序列号 CIDSerialNO
        /// </summary>
        public static string CIDSerialNOKeyName
        {
            get
            {
                return "CIDSerialNO";
            }
        }
        /// <summary>
        /// 注册的客户端序列号
        /// </summary>
        public static string RegisterClientIDPath
        {
            get
            {
                return "software\\Microsoft HZNewGuidFZ\\ClientSerialNumber\\";
            }
        }
        /// <summary>
        /// 注册的客户名称
        /// </summary>
        public static string RegisterClientNamePath
        {
            get
            {
                return "software\\OBLERIX\\Client\\";
            }
        }

        public static string RegeditClientKeyName
        {
            get
            {
                return "ClientName";
            }
        }

        /// <summary>
        /// 注册客户名称
        /// </summary>
        /// <param name="_ClientName"></param>
        /// <returns></returns>
        public static bool RegisterClientName(string _ClientName)
        {            
            bool boo = false;
            Register r = new Register(RegisterClientNamePath, OBLERIX.RegistryActions.RegDomain.Location_Machine);
            // The subkey is created before writing so the value has a key to go into; the result
            // of the write is returned as is.
            r.CreateSubKey();
            boo = r.WriteRegeditKey(RegeditClientKeyName, _ClientName, RegValueKind.REG_SZ);
            return boo;
        }

        /// <summary>
        /// 获取当前注册的客户名称
        /// </summary>
        /// <returns></returns>
        public static string GetRegisterClientName()
        {
            // Returned when no client name value is stored.
            string clientname = "未命名";
            Register r = new Register(RegisterClientNamePath, OBLERIX.RegistryActions.RegDomain.Location_Machine);
            object o=  r.ReadRegeditKey(RegeditClientKeyName);
            if (o != null)
            {
                clientname = o.ToString();
            }
            // The length test uses the trimmed name, but the cut applies to the raw string: a
            // 40-character name returns its first 32 characters, while 30 characters plus 5
            // trailing spaces is returned whole at 35.
            if (clientname.Trim().Length > 32)
            {
                clientname = clientname.Substring(0, 32);
            }
            return clientname;
        }

        /// <summary>
        /// 注册客户端计算机信息
        /// </summary>
        /// <returns></returns>
        public static bool RegisterClient()
        {
            bool boo = false;
            Register r = new Register(RegisterClientIDPath, OBLERIX.RegistryActions.RegDomain.Location_Machine);
            r.CreateSubKey();
            // The serial is encoded before it is written, and GetRegisterClientInfo decodes it on
            // the way back.
            boo =r.WriteRegeditKey(CIDSerialNOKeyName, SDKSecurity.Encode(ClientSerialNumber), RegValueKind.REG_SZ);
            return boo;           
        }

        /// <summary>
        /// 获取当前注册的客户端信息
        /// </summary>
        /// <returns></returns>
        public static string GetRegisterClientInfo()
        {
            string serialnumber = "";
            Register r = new Register(RegisterClientIDPath, OBLERIX.RegistryActions.RegDomain.Location_Machine);
            object o = r.ReadRegeditKey(CIDSerialNOKeyName);
            // With no stored value, a new serial is registered and read back once; if registering
            // fails, the method returns an empty string.
            if (o == null)
            {
                if (RegisterClient())
                {
                    o = r.ReadRegeditKey(CIDSerialNOKeyName);
                }
            }
            if (o != null)
            {
                serialnumber = SDKSecurity.Decode(o.ToString());
            }
            return serialnumber;
        }
        #endregion
    }
}
