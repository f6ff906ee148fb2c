/*
 * An empty subclass whose behaviour all comes from BaseBLL_Test.
 */
using OBLERIX.DAL;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public class BLL_Test : BaseBLL_Test
    {

        public BLL_Test()
        {

        }
    }
}
