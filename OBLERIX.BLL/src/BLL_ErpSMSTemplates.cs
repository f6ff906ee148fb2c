namespace OBLERIX.BLL
{
    /// <summary>
    /// 短信模板
    /// </summary>
    public class BLL_ErpSMSTemplates : BaseBLL.BaseBLL_ErpSMSTemplates
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public BLL_ErpSMSTemplates()
        {

        }
    }
}
