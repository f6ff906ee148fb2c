/*
 * Declares an internal class, usable only inside this assembly, with only an empty constructor.
 */
using OBLERIX.Helper;
using OBLERIX.DAL;
using OBLERIX.Model;
 
/*
 *功能说明:业务层类,处理对实体的逻辑功能,商家门店定向公告.
 *源代码文件采用.net4.0 及C#语言编写
 * */
 
namespace OBLERIX.BLL.BaseBLL
{
	internal class DAL_ErpShopDesignatedAnnounced
	{

        public DAL_ErpShopDesignatedAnnounced()
		{}
	}
}
