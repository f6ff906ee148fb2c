/*
 * Exposes BaseBLL_ErpACVBSYS under this name, adding only a public parameterless constructor.
 */
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.BLL.BaseBLL;
 
/*
 *功能说明:业务层类,处理对实体的逻辑功能,上单报表中转表.
 *源代码文件采用.net4.0 及C#语言编写
 * */
 
namespace OBLERIX.BLL
{
	public class BLL_ErpACVBSYS :BaseBLL_ErpACVBSYS
    {
        public BLL_ErpACVBSYS()
        { }
	}
}
