/*
 * Holds the full file path of one selected photo's thumbnail; it is set at construction and can be
 * changed later through the property.
 */
namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 选中的一张相片：缩略图（Small_ 前缀）文件路径
    /// </summary>
    public class SelectPhotoInfo
    {
        public SelectPhotoInfo(string smallBmpFilePath)
        {
            SmallBmpFilePath = smallBmpFilePath;
        }

        /// <summary>缩略图文件的完整路径</summary>
        public string SmallBmpFilePath { get; set; }
    }
}
