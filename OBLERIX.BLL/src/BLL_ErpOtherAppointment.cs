/*
 * Declares a class that adds only an empty constructor to its base business-logic class.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using Newtonsoft.Json;
using System.Dynamic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 外卡约拍实现
    /// </summary>
    public class BLL_ErpOtherAppointment : BaseBLL_ErpOtherAppointment
    {
        public BLL_ErpOtherAppointment()
        {
        }
    }
}
