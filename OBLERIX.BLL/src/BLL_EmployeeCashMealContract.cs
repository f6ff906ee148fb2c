using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.WinAPI;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    public partial class BLL_EmployeeCashMealContract
    {
    }
}
