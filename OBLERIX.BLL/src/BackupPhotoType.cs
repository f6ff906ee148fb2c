/*
 * Names four backup photo kinds with explicit int values 0 through 3.
 */
namespace OBLERIX.BLL
{
    /// <summary>
    /// 备份相片类型
    /// </summary>
    public enum BackupPhotoType : int
    {
        PrimitivePicture = 0,
        EarlyRetouch = 1,
        FineRetouch = 2,
        DesignPiece = 3,
    }
}
