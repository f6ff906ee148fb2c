/*
 * Declares the member card grade setting business class, which adds only an empty constructor and
 * otherwise relies on its base class.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.DAL;
using System.Data.SqlClient;
using OBLERIX.Model;
using OBLERIX.Command;
using Newtonsoft.Json;
using System.Linq.Expressions;
using OBLERIX.Helper;
using System.Dynamic;

namespace OBLERIX.BLL
{
    public class BLL_ErpMemberCardGradeSet : BaseBLL_ErpMemberCardGradeSet
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BLL_ErpMemberCardGradeSet()
        {
        }
        #endregion

    }
}
