namespace OBLERIX.Model
{
    public partial class Model_ServerConfig
    {
        #region 照片或视频目录列表续性的枚举类型
         /*
         * 照片备份目录类型
         */
        public enum PhotoBackupDirectoryCategory { 原片备份目录,初修片备份目录,精修片备份目录,设计片备份目录,
            YuanPian = 原片备份目录, ChuPian = 初修片备份目录, JingPian = 精修片备份目录, SheJi = 设计片备份目录 };

        /*
         * 照片保存目录类型
         */
        public enum PhotoDirectoryCategory { 原片保存目录,初修片保存目录,精修片保存目录, 设计片保存目录 , N8选版用户目录,
            原图, 粗修, 精修, 设计, 原图目录, 初步修片目录, 精细修片目录, 设计片段目录,
            YuanPian = 原片保存目录, ChuPian = 初修片保存目录, JingPian = 精修片保存目录, SheJi = 设计片保存目录 };

        #endregion
    }
}
