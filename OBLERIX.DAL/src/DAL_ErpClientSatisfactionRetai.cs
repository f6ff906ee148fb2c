/*
 * Data-access class whose members all come from BaseDAL_ErpClientSatisfactionRetai; it declares
 * only an empty constructor.
 */
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据访问类:DAL_ErpClientSatisfactionRetai
    /// </summary>
    public class DAL_ErpClientSatisfactionRetai : OBLERIX.DAL.BaseDAL.BaseDAL_ErpClientSatisfactionRetai
    {
        public DAL_ErpClientSatisfactionRetai()
        { }

    }
}
