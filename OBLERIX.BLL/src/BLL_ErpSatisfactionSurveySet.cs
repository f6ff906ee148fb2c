/*
 * Survey configuration business class that adds only an empty constructor; all its behaviour comes
 * from its base class.
 */
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.StandardInterface;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 满意度调查配置
    /// </summary>
    public class BLL_ErpSatisfactionSurveySet : BaseBLL_ErpSatisfactionSurveySet
    {
        public BLL_ErpSatisfactionSurveySet()
        {
        }
    }
}
