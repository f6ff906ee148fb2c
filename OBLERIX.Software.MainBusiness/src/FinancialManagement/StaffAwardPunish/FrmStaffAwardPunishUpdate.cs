/*
 * Reuses the staff award/punish entry form as is, and only changes the window caption in the
 * constructor.
 */
namespace OBLERIX.Software.MainBusiness.FinancialManagement.StaffAwardPunish
{
    /// <summary>
    /// 修改员工奖罚：与录入同一窗体，按 Id 载入并更新那一条记录
    /// </summary>
    public class FrmStaffAwardPunishUpdate : FrmStaffAwardPunishEntry
    {
        public FrmStaffAwardPunishUpdate()
        {
            this.Text = "修改员工奖罚";
        }
    }
}
