namespace OBLERIX.WinAPI
{
    /// <summary>
    /// 磁盘空间信息
    /// </summary>
    public class MyDriverInfo
    {
        /// <summary>
        /// 可用空间(GB)
        /// </summary>
        public double G_TotalFreeBytes { get; set; }

        /// <summary>
        /// 读取磁盘信息时的错误信息
        /// </summary>
        public string ErrorMessages { get; set; }
    }
}
