/*
 * Numbers the kinds of photo import record: import 0, backup 1, delete 2.
 */
namespace OBLERIX
{
    /// <summary>
    /// 相片导入记录
    /// </summary>
    public enum PhotoImportRecordType
    {
       Import=0,
       Backup=1,
       Delete=2
    }
}
