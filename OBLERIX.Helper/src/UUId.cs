/*
 * Hands out new GUIDs through one shared instance that holds no state; the instance is built when
 * the type initializes, and the private constructor allows no other.
 */
using System;

namespace OBLERIX.Helper
{
    /// <summary>
    /// 全局唯一编号生成
    /// </summary>
    public class UUId
    {
        private static readonly UUId instance = new UUId();

        private UUId()
        {
        }

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static UUId GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 新的全局唯一编号
        /// </summary>
        public Guid GetId()
        {
            return Guid.NewGuid();
        }
    }
}
