/*
 * Declares a class that adds only an empty constructor to its base type.
 */
using OBLERIX.DAL;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardPhotographerGiftSet : BLL.BaseBLL.BaseBLL_ErpMemberCardPhotographerGiftSet
    {
        public BLL_ErpMemberCardPhotographerGiftSet()
        {
        }
    }

}
