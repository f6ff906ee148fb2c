/*
 * Gives callers the department table by delegating to the inherited dal object.
 */
using System.Data;
using OBLERIX.BLL.BaseBLL;

namespace OBLERIX.BLL
{
    public class BLL_ErpDepartment:BaseBLL_ErpDepartment
    {
        public BLL_ErpDepartment()
        { 
        
        }
        //获取部门
        public DataTable GetDepartmentData()
        {
            // Passes the data-access table back unchanged, with no filtering here.
            return dal.GetDepartmentList();
         }
    }
}
