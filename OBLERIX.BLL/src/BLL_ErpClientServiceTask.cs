/*
 * Exposes BaseBLL_ErpClientServiceTask under this name, adding only an empty public parameterless
 * constructor.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;

/*
 *功能说明:业务层类,处理对实体的逻辑功能,服务器任务表.
 *源代码文件采用.net4.0 及C#语言编写
 * */

namespace OBLERIX.BLL
{
    public class BLL_ErpClientServiceTask : BaseBLL_ErpClientServiceTask
    {
        public BLL_ErpClientServiceTask()
        { }
    }
}
