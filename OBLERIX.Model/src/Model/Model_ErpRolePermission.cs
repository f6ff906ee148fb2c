/*
 * Holds one role record as a mutable data object: each property reads and writes its own backing
 * field with no checks, so properties can be set in any order and no value is validated or
 * converted.
 */
using System;

namespace OBLERIX.Model
{
    /// <summary>
    /// 角色表
    /// </summary>
    public class Model_ErpRolePermission
    {
        #region Model
        /// <summary>
        /// Stays 0 until assigned, so a new instance carries no identifier.
        /// </summary>
        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// Starts at 1 rather than the int default 0, so an unset object counts as type 1; the
        /// setter accepts any integer, not only 0 or 1.
        /// </summary>
        private int _Rp_Type = 1;
        /// <summary>
        /// 0.二代 1.三代
        /// </summary>
        public int Rp_Type
        {
            set { _Rp_Type = value; }
            get { return _Rp_Type; }
        }
        /// <summary>
        /// The string fields start as empty text, so a new object returns "" rather than null,
        /// though a caller can still assign null.
        /// </summary>
        private string _Rp_RoleMark = "";
        /// <summary>
        /// 角色标识
        /// </summary>
        public string Rp_RoleMark
        {
            set { _Rp_RoleMark = value; }
            get { return _Rp_RoleMark; }
        }
        private string _Rp_RoleName = "";
        /// <summary>
        /// 角色名称
        /// </summary>
        public string Rp_RoleName
        {
            set { _Rp_RoleName = value; }
            get { return _Rp_RoleName; }
        }
        /// <summary>
        /// Kept as raw text; nothing here parses it, so malformed JSON is stored and returned
        /// unchanged.
        /// </summary>
        private string _Rp_PermissionValue = "";
        /// <summary>
        /// json{'权限标识':'限制类型'}限制类型默认0.无1.个人其他仅查看自己2.权限对权限。
        /// </summary>
        public string Rp_PermissionValue
        {
            set { _Rp_PermissionValue = value; }
            get { return _Rp_PermissionValue; }
        }
        private string _Rp_Description = "";
        /// <summary>
        /// 角色描述
        /// </summary>
        public string Rp_Description
        {
            set { _Rp_Description = value; }
            get { return _Rp_Description; }
        }
        /// <summary>
        /// Not initialised, so it reads as DateTime.MinValue until set.
        /// </summary>
        private DateTime _Rp_CreateDatetime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Rp_CreateDatetime
        {
            set { _Rp_CreateDatetime = value; }
            get { return _Rp_CreateDatetime; }
        }
        private string _Rp_CreateName = "";
        /// <summary>
        /// 创建人名字
        /// </summary>
        public string Rp_CreateName
        {
            set { _Rp_CreateName = value; }
            get { return _Rp_CreateName; }
        }
        /// <summary>
        /// Also DateTime.MinValue until assigned, and not refreshed when other properties change.
        /// </summary>
        private DateTime _Rp_UpdateDatetime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Rp_UpdateDatetime
        {
            set { _Rp_UpdateDatetime = value; }
            get { return _Rp_UpdateDatetime; }
        }
        private string _Rp_UpdateName = "";
        /// <summary>
        /// 修改人名字
        /// </summary>
        public string Rp_UpdateName
        {
            set { _Rp_UpdateName = value; }
            get { return _Rp_UpdateName; }
        }
        /// <summary>
        /// Free text with no format enforced.
        /// </summary>
        private string _Rp_DividedShop = "";
        /// <summary>
        /// 区分店铺
        /// </summary>
        public string Rp_DividedShop
        {
            set { _Rp_DividedShop = value; }
            get { return _Rp_DividedShop; }
        }
        #endregion Model
    }
}
