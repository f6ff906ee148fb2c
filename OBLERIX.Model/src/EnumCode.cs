/*
 * Defines result codes: negatives for errors, 199 failure, 200 success.
 */
namespace OBLERIX
{
    public class EnumCode
    {
        public enum AjaxResultCode
        {
            参数错误 = -6,
            内容超长 = -7,
            授权失败 = -1,
            请求失败 = 199,
            请求成功 = 200
        }
    }
}
