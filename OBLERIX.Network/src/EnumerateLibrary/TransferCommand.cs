namespace OBLERIX.Network.EnumerateLibrary
{
    /// <summary>
    /// 客户端发送给服务器的命令
    /// (在网络上以命令名称传送，服务器按名称识别)
    /// </summary>
    public enum TransferCommand
    {
        /// <summary>
        /// 请求软件序列号(软件验证)
        /// </summary>
        ReqSoftwareSerialNumber,

        /// <summary>
        /// 请求数据库连接信息
        /// 回复: 数据库名|端口|用户|密码|实例名
        /// </summary>
        ReqDataBaseConnectionInfo,

        /// <summary>
        /// 获取服务器的照片目录(内容为目录类别)
        /// 回复: 目录类别|共享名或网络路径
        /// </summary>
        服务器Server_Get_Photo_Directory,

        /// <summary>
        /// 获取服务器的红片(保存)目录列表
        /// 回复: 类别&gt;目录列表*类别&gt;目录列表
        /// </summary>
        服务器Server_Get_RedPhoto_Directory
    }
}
