/*
 * Offers photo import and export entry points, each taking a source and a destination path;
 * neither does anything when called.
 */
namespace OBLERIX.DAL
{
    /// <summary>
    /// N8服务端照片导入导出功能
    /// </summary>
    public class PhotoImportAndExport
    {
        public PhotoImportAndExport()
        {           
        }

        public void PhotoImport(string sourcePath,string importPath)
        {

        }

        public void PhotoExport(string sourcePath,string ExportPath)
        {
        }
    }
}
