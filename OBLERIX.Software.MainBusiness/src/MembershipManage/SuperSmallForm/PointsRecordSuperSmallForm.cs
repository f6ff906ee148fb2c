/*
 * Shows a member's points log in four views: all entries, points granted, points used and points
 * redeemed. All entries are loaded when the form loads. Each filtered view is queried on its first
 * button click and kept in its own table, so later clicks only rebind the grid. StrNumber must be
 * set before the form loads.
 */
using System;
using System.Linq;
using OBLERIX.Model;
using OBLERIX.BLL;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;
namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class PointsRecordSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.PointsRecordSuperSmallForm
    {
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        public string StrNumber = "";
        /// <summary>
        /// Filled at load; the other three tables start empty and are filled on demand.
        /// </summary>
        DataTable Alltbl = new DataTable();
        DataTable DHtbl = new DataTable();
        DataTable ZStbl = new DataTable();
        DataTable XFtbl = new DataTable();

        public PointsRecordSuperSmallForm()
        {
        }

        protected override void HistoryPointsViewSuperSmallForm_Load(object sender, EventArgs e)
        {
            Alltbl = mcbll.GetView_Custom("tb_ErpMemberCardPointsLOG", "MPlg_Number='" + EscapeSqlValue(StrNumber) + "'", "", "dbo.fn_CheckPointsType(MPlg_Type) AS 操作类型,MPlg_UsePoints AS 使用积分,MPlg_RedeemArticle AS 兑换物品,MPlg_OrderNumber AS 订单号,MPlg_Remark AS 备注,dbo.fn_CheckDateTime(MPlg_CreateDatetime) AS 操作日期,dbo.fn_CheckUserIDGetUserName(MPlg_CreateName) AS 操作者").Tables[0];
            dgvData.DataSource = Alltbl;
        }
        protected override void btnZSJF_Click(object sender, EventArgs e)
        {
            // A view that returned no rows is queried again on every click, since the cache check
            // only looks at the row count.
            if (ZStbl.Rows.Count <= 0)
            {
                // The granted view takes MPlg_Type 1 and 3 and labels the points column 获得积分.
                ZStbl = mcbll.GetView_Custom("tb_ErpMemberCardPointsLOG", "MPlg_Number='" + EscapeSqlValue(StrNumber) + "' and (MPlg_Type = '1' or MPlg_Type = '3')", "", "dbo.fn_CheckPointsType(MPlg_Type) AS 操作类型,MPlg_UsePoints AS 获得积分,MPlg_OrderNumber AS 订单号,MPlg_Remark AS 备注,dbo.fn_CheckDateTime(MPlg_CreateDatetime) AS 操作日期,dbo.fn_CheckUserIDGetUserName(MPlg_CreateName) AS 操作者").Tables[0];
            }
            dgvData.DataSource = ZStbl;

        }
        protected override void btnJFXF_Click(object sender, EventArgs e)
        {
            if (XFtbl.Rows.Count <= 0)
            {
                // The usage view takes MPlg_Type 2.
                XFtbl = mcbll.GetView_Custom("tb_ErpMemberCardPointsLOG", "MPlg_Number='" + EscapeSqlValue(StrNumber) + "' and MPlg_Type = '2'", "", "dbo.fn_CheckPointsType(MPlg_Type) AS 操作类型,MPlg_UsePoints AS 使用积分,MPlg_OrderNumber AS 订单号,MPlg_Remark AS 备注,dbo.fn_CheckDateTime(MPlg_CreateDatetime) AS 操作日期,dbo.fn_CheckUserIDGetUserName(MPlg_CreateName) AS 操作者").Tables[0];
            }
            dgvData.DataSource = XFtbl;
        }
        protected override void btnJFDH_Click(object sender, EventArgs e)
        {
            if (DHtbl.Rows.Count <= 0)
            {
                // The redemption view takes MPlg_Type 0 and keeps the redeemed item column.
                DHtbl = mcbll.GetView_Custom("tb_ErpMemberCardPointsLOG", "MPlg_Number='" + EscapeSqlValue(StrNumber) + "' and MPlg_Type = '0'", "", "dbo.fn_CheckPointsType(MPlg_Type) AS 操作类型,MPlg_UsePoints AS 使用积分,MPlg_RedeemArticle AS 兑换物品,MPlg_Remark AS 备注,dbo.fn_CheckDateTime(MPlg_CreateDatetime) AS 操作日期,dbo.fn_CheckUserIDGetUserName(MPlg_CreateName) AS 操作者").Tables[0];
            }
            dgvData.DataSource = DHtbl;
        }
        protected override void btnAll_Click(object sender, EventArgs e)
        {
            // Rebinds the table loaded at form load without querying again.
            dgvData.DataSource = Alltbl;
        }

        /// <summary>
        /// Doubles single quotes so the member number stays inside its SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The implicit values 0 to 3 line up with the MPlg_Type codes used above: 0 for the
        /// redemption view, 1 and 3 for the granted view, and 2 for the usage view.
        /// </summary>
        private enum PointsType
        {
            积分兑换, 赠送积分, 积分使用, 转介绍赠送积分,
        }
    }
}
