/*
 * Adds only an empty public constructor to BaseDAL_Test, which supplies all other behavior.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary> 
    /// 数据访问类:DAL_Test
    /// </summary>
    public class DAL_Test:BaseDAL_Test
    {
        public DAL_Test()
        { }
    }
}
