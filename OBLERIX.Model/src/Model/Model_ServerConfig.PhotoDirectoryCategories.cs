namespace OBLERIX.Model
{
    public partial class Model_ServerConfig
    {
        #region 照片或视频目录列表续性的枚举类型
         /*
         * 照片备份目录类型
         */
        public enum PhotoBackupDirectoryCategory { 原片备份目录,初修片备份目录,精修片备份目录,设计片备份目录};

        /*
         * 照片保存目录类型
         */
        public enum PhotoDirectoryCategory { 原片保存目录,初修片保存目录,精修片保存目录, 设计片保存目录 , N8选版用户目录};

        #endregion
    }
}
