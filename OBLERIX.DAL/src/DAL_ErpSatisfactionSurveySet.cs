/*
 * Only an empty constructor is declared; BaseDAL_ErpSatisfactionSurveySet provides all data
 * operations.
 */
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    public class DAL_ErpSatisfactionSurveySet : BaseDAL_ErpSatisfactionSurveySet
    {
        public DAL_ErpSatisfactionSurveySet()
        {
        }
    }
}
