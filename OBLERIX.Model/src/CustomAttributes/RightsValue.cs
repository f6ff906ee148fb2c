/*
 * Parses and rebuilds nested permission strings. A SystemInterfaceRightsValue string such as
 * "orders=view:1|edit:-1,users=view:0" is split on commas into keyword entries. RightsValue parses
 * each entry's value into '|'-separated PrivilegeKey items of the form name:value, with every
 * value reduced to -1, 0 or 1. Each level's ToString writes the same separators back, and keyword
 * entries come out in SortedList key order. CanManageRoleList uses the same '|' format for
 * lowercased role marks.
 */
using System;
using System.Collections.Generic;

namespace OBLERIX.CustomAttributes
{
    /// <summary>
    /// 操作权限拥有可查看修改的角色列表
    /// </summary>
    public class CanManageRoleList
    {
        /// <summary>
        /// 角色列表
        /// </summary>
        private List<String> _RoleList = new List<string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public CanManageRoleList()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="listString">字符串链</param>
        public CanManageRoleList(string listString)
        {
            // A null listString throws inside the try and is swallowed, leaving an empty list, and
            // so does any other exception.
            try
            {
                if (listString.Trim().Length > 0)
                {
                    string[] arrary = listString.Split('|');
                    foreach (string item in arrary)
                    {
                        // Pieces of one character or less after trimming are skipped, so "Admin| x
                        // |Sales" yields "admin" and "sales". Stored marks are lowercased and
                        // trimmed so that IsExist, Remove and ToString agree with them.
                        if (item.Trim().Length > 1)
                        {
                            _RoleList.Add(item.ToLower().Trim());
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 角色列表
        /// </summary>
        public List<string> RoleList
        {
            get { return _RoleList; }
            set { _RoleList = value; }
        }

        /// <summary>
        /// 增加角色标识
        /// </summary>
        /// <param name="roleMark">角色标识</param>
        public void Add(string roleMark)
        {
            // Duplicates are rejected using the same case-insensitive, trimmed comparison as
            // IsExist. Unlike the string constructor, this accepts a one-character mark.
            if (!IsExist(roleMark))
            {
                _RoleList.Add(roleMark.ToLower().Trim());
            }
        }

        /// <summary>
        /// 移除角色标识
        /// </summary>
        /// <param name="roleMark">角色标识</param>
        public void Remove(string roleMark)
        {
            // List.Remove drops only the first entry exactly equal to the normalized mark. It
            // therefore matches entries stored through Add or the constructor, but not an
            // unnormalized string placed in RoleList through its setter.
            _RoleList.Remove(roleMark.ToLower().Trim());
        }

        /// <summary>
        ///判断角色是否存在
        /// </summary>
        /// <param name="roleMark">角色标识</param>
        /// <returns>存在返回true</returns>
        public bool IsExist(string roleMark)
        {
            bool exist = false;
            for( int i=0;i< _RoleList.Count;i++)
            {
                // Both sides are lowered and trimmed on every pass, so entries assigned through
                // the RoleList setter still match regardless of case or surrounding spaces.
                if (_RoleList[i].ToLower().Trim() == roleMark.ToLower().Trim())
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }

        /// <summary>
        /// 获取字符串
        /// </summary>
        /// <returns>列表字符串</returns>
        public override string ToString()
        {
            string str = "";
            foreach (string item in _RoleList)
            {
                if (item.ToLower().Trim().Length > 0)
                {
                    str += "|" + item.ToLower().Trim().ToString();
                }
            }
            // Each kept item is prefixed with '|', and trimming that character off the ends
            // removes the leading one. So ["admin","sales"] becomes "admin|sales", and an empty
            // list gives an empty string.
            return str.Trim(new char[] {'|' });
        }

    }



    /// <summary>
    /// 权限值类
    /// </summary>
    public class RightsValue
    {
        /// <summary>
        /// 权限键值对列表
        /// </summary>
        private List<PrivilegeKey> pivilegeKeyList = new List<PrivilegeKey>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public RightsValue()
        {

        }

        /// <summary>
        /// 根据字符串构造函数
        /// </summary>
        /// <param name="valueString">包含权限数据的字符串</param>
        public RightsValue(string valueString)
        {
            // The try covers the whole loop. A malformed item such as "edit:x" makes PrivilegeKey
            // throw, the rest of the string is abandoned, and only keys parsed before it remain:
            // "view:1|edit:x|del:1" keeps just view.
            try
            {
                if (valueString.Trim().Length > 0)
                {
                    string[] arrary = valueString.Split('|');
                    foreach (string item in arrary)
                    {
                        // Items of one character or less are ignored. An item without exactly one
                        // colon still becomes a PrivilegeKey with an empty name and value 0, which
                        // ToString later leaves out.
                        if (item.Trim().Length > 1)
                        {
                            pivilegeKeyList.Add(new PrivilegeKey(item.Trim()));
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 权限键值对列表
        /// </summary>
        public List<PrivilegeKey> PivilegeKeyList
        {
            get { return pivilegeKeyList; }
            set { pivilegeKeyList = value; }
        }

        /// <summary>
        /// 通过键名获取权限键值对
        /// </summary>
        /// <param name="key">权限键名</param>
        /// <returns>权限键对象</returns>
        public PrivilegeKey GetPrivilegeKey(string key)
        {
            for (int i = 0; i < pivilegeKeyList.Count; i++)
            {
                // The name match is exact and case-sensitive. The first match is returned, and
                // null means no key has that name.
                if (key == pivilegeKeyList[i].KeyName)
                {
                    return pivilegeKeyList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 增加权限键值对
        /// </summary>
        /// <param name="key">权限对象</param>
        public void Add(PrivilegeKey key)
        {
            bool updated = false;
            for (int i = 0; i < pivilegeKeyList.Count; i++)
            {
                // Works as update-or-insert keyed by KeyName. On a match, only the value is copied
                // onto the stored object, which stays in place, and the passed object is not kept.
                // Otherwise the passed object itself is appended.
                if (key.KeyName == pivilegeKeyList[i].KeyName)
                {
                    pivilegeKeyList[i].KeyValue = key.KeyValue;
                    updated = true;
                    break;
                }
            }
            if (!updated)
            {
                pivilegeKeyList.Add(key);
            }
        }

        /// <summary>
        /// 移除权限键值对
        /// </summary>
        /// <param name="key">权限键值对</param>
        public void Remove(PrivilegeKey key)
        {
            // Only the argument's KeyName matters and its value is ignored. At most one entry is
            // removed: the first with that name.
            int index = -1;
            for (int i = 0; i < pivilegeKeyList.Count; i++)
            {
                if (key.KeyName == pivilegeKeyList[i].KeyName)
                {
                    index = i;
                    break;
                }
            }
            if (index >= 0)
            {
                pivilegeKeyList.RemoveAt(index);
            }
        }

        /// <summary>
        /// 转换为操作权限名称
        /// </summary>
        /// <param name="_keyName"></param>
        /// <returns></returns>
        public static OperatingAuthority ConvertedKeyNameToOperatingAuthority(string _keyName)
        {
            try
            {
                // Enum.Parse is case-sensitive. It also accepts numeric strings, so a digit string
                // parses even when no member has that value. A null, empty or unknown name lands
                // in the catch.
                return (OperatingAuthority)Enum.Parse(typeof(OperatingAuthority), _keyName);
            }
            catch
            {//不使用Enum.IsDefined避免在调用Enum.IsDefined时，触发异常的性能问题
                return OperatingAuthority.ErrorPrivilegeValue;
            }
        }

        /// <summary>
        /// 权限字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string str = "";
            foreach (PrivilegeKey item in pivilegeKeyList)
            {
                // Keys with an empty name give an empty string and are left out, so keys view:1
                // and edit:-1 become "view:1|edit:-1".
                if (item.ToString().Length > 0)
                {
                    str += "|" + item.ToString();
                }
            }
            return str.Trim(new char[] { '|' });
        }
    }

    /// <summary>
    /// 权限键值对类
    /// </summary>
    public class PrivilegeKey
    {
        /// <summary>
        /// 权限键名
        /// </summary>
        private string keyName = "";

        /// <summary>
        /// 权限键值
        /// </summary>
        private int keyValue = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="privilegeValue">正确格式的权限字符串 ~a:1/~ </param>
        public PrivilegeKey(string privilegeValue)
        {
            // Input that does not split into exactly two parts on ':' keeps the defaults of empty
            // name and value 0. A non-numeric or out-of-range number makes Convert.ToInt32 throw
            // FormatException or OverflowException out of the constructor. "edit: 5 " gives name
            // "edit" and value 1.
            if (privilegeValue.Trim().Length > 0)
            {
                string[] arrary = privilegeValue.Split(':');
                if (arrary.Length == 2)
                {
                    this.KeyName = arrary[0].Trim();
                    this.KeyValue = Convert.ToInt32(arrary[1].Trim());
                }
            }
        }

        /// <summary>
        /// 权限键名
        /// </summary>
        public string KeyName
        {
            get { return keyName; }
            set { keyName = value; }
        }

        /// <summary>
        /// 权限键值
        /// </summary>
        public int KeyValue
        {
            get { return keyValue; }
            set
            {
                // Any value is reduced to its sign, so 5 is stored as 1, -3 as -1 and 0 as 0. The
                // constructor goes through this setter too.
                if (value > 0)
                {
                    keyValue = 1;
                }
                else if (value < 0)
                {
                    keyValue = -1;
                }
                else
                {
                    keyValue = 0;
                }
            }
        }

        /// <summary>
        /// 操作权限名称
        /// </summary>
        public OperatingAuthority OperatingAuthorityValue
        {
            get
            {
                try
                {
                    return (OperatingAuthority)Enum.Parse(typeof(OperatingAuthority), keyName);
                }
                catch
                {//不使用Enum.IsDefined避免在调用Enum.IsDefined时，触发异常的性能问题
                    return OperatingAuthority.ErrorPrivilegeValue;
                }
            }
        }

        /// <summary>
        /// 权限项字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // KeyValue.ToString() is never empty, so only an empty KeyName makes this return an
            // empty string.
            if (KeyName.Length > 0 && KeyValue.ToString().Length > 0)
            {
                return KeyName + ":" + KeyValue.ToString();
            }
            else
            {
                return "";
            }
        }
    }

    /// <summary>
    /// 系统所有权限的存储
    /// </summary>
    public class SystemInterfaceRightsValue
    {
        /// <summary>
        /// 系统权限集合
        /// </summary>
        private SortedList<string, RightsValue> rightsValueList = new SortedList<string, RightsValue>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SystemInterfaceRightsValue()
        {
        }

        /// <summary>
        /// 包含权限值的字符串构造对象
        /// </summary>
        /// <param name="rValueString">接口权限值列表</param>
        public SystemInterfaceRightsValue(string rValueString)
        {
            // Entries are split on ',' and each must split on '=' into exactly two parts,
            // otherwise it is skipped. The keyword is not trimmed. A repeated keyword makes
            // SortedList.Add throw ArgumentException, which is not caught here.
            if (rValueString.Trim().Length > 0)
            {
                string[] arrary = rValueString.Split(',');
                for (int i = 0; i < arrary.Length; i++)
                {
                    if (arrary[i].Trim().Length > 0)
                    {
                        string[] arr = arrary[i].Split('=');
                        if (arr.Length == 2)
                        {
                            string keyWords = arr[0];
                            // RightsValue swallows its own parse failures, so a bad permission
                            // list yields a partial or empty RightsValue rather than an exception.
                            RightsValue pValue = new RightsValue(arr[1]);
                            RightsValueList.Add(keyWords, pValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 权限值列表
        /// </summary>
        public SortedList<string, RightsValue> RightsValueList
        {
            get { return rightsValueList; }
            set { rightsValueList = value; }
        }

        /// <summary>
        /// 添加接口权限
        /// </summary>
        /// <param name="rValue">权限值</param>
        /// <param name="key">接口关键词</param>
        public void Add(RightsValue rValue, string key)
        {
            // Removing first turns this into a replace, since SortedList.Add throws on an existing
            // key.
            if (RightsValueList.ContainsKey(key))
            {
                RightsValueList.Remove(key);
            }
            RightsValueList.Add(key, rValue);
        }

        /// <summary>
        /// 移除接口权限
        /// </summary>
        /// <param name="key">接口关键词</param>
        public void Remove(string key)
        {
            if (RightsValueList.ContainsKey(key))
            {
                RightsValueList.Remove(key);
            }
        }

        /// <summary>
        /// 判断权限是否存在
        /// </summary>
        /// <param name="key">接口关键词</param>
        /// <returns></returns>
        public bool ContainsKey(string key)
        {
            return RightsValueList.ContainsKey(key);
        }

        /// <summary>
        /// 获取接口列表
        /// </summary>
        /// <param name="key">权限Key</param>
        /// <returns>接口列表</returns>
        public RightsValue GetRightsValue(string key)
        {
            try
            {
                RightsValue value = null;
                // TryGetValue leaves value null when the key is absent. A null key throws
                // ArgumentNullException, which the catch also turns into null.
                if (RightsValueList.TryGetValue(key, out value))
                {
                    return value;
                }
                return value;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 返回权限值字符串
        /// </summary>
        /// <returns>校验字符串</returns>
        public override string ToString()
        {
            string str = "";
            // Keys and Values are read at the same index, so pairs stay matched. The output
            // follows sorted key order, not the order of the parsed string.
            for (int i = 0; i < RightsValueList.Count; i++)
            {
                string keyword = RightsValueList.Keys[i];
                RightsValue rvalue = RightsValueList.Values[i];
                str += "," + keyword + "=" + rvalue.ToString();
            }
            // The leading comma is trimmed off, giving "orders=view:1,users=view:0". An empty
            // RightsValue is written as "keyword=".
            return str.Trim(new char[] {',' });
        }
    }
}
