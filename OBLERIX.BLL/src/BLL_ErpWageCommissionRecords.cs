/*
 * Declares BLL_ErpWageCommissionRecords with an empty constructor, so all its behaviour comes from
 * BaseBLL_ErpWageCommissionRecords.
 */
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    ///<summary>
    ///方案提成记录表
    ///</summary>
    public class BLL_ErpWageCommissionRecords : BaseBLL.BaseBLL_ErpWageCommissionRecords
    {
        public BLL_ErpWageCommissionRecords()
        {

        }
    }
}
