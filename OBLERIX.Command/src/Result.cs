using System.Collections.Generic;
using OBLERIX.Helper;

namespace OBLERIX.Command
{
    /// <summary>
    /// 业务操作的返回结果
    /// </summary>
    public class Result
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 状态码(1 成功，小于0 失败)
        /// </summary>
        public int StatusCode { get; set; }

        /// <summary>
        /// 状态说明
        /// </summary>
        public string StatusMsg { get; set; }

        /// <summary>
        /// 待在同一事务中执行的SQL命令
        /// </summary>
        public List<CommandInfo> clist { get; set; }
    }

    /// <summary>
    /// 带数据的业务操作返回结果
    /// </summary>
    public class Result<T> : Result
    {
        /// <summary>
        /// 返回的数据
        /// </summary>
        public T Data { get; set; }
    }
}
