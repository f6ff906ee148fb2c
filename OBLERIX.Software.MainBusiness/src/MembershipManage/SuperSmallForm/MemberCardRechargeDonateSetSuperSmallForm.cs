/*
 * Manages the donation tiers of one recharge activity. The caller sets the activity name and
 * number before showing the form. The Shown handler then titles the window and loads the tiers for
 * that number. The add and delete buttons write straight to tb_ErpMemberCardRechargeDonateSet and
 * then call BindDonates to rebuild the grid, so the grid is only a view of the table. The grid
 * keeps the row ID as a hidden column so that a delete targets the exact record.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 充值活动的赠送设置：列出一个充值活动（充值类型编号）的赠送项，可新增（赠品名称、充值金额起止、赠送金额）与删除
    /// </summary>
    public class MemberCardRechargeDonateSetSuperSmallForm : Form
    {
        /// <summary>充值活动名称</summary>
        public string strActivityName = "";
        /// <summary>充值活动（充值类型）编号</summary>
        public string strActivityNumber = "";

        private readonly DataGridViewEx dgv;
        private readonly TextBox txtDonateName;
        private readonly NumericUpDown numNeedAmount;
        private readonly NumericUpDown numNeedAmountEnd;
        private readonly NumericUpDown numDonateAmount;

        public MemberCardRechargeDonateSetSuperSmallForm()
        {
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
            dgv = new DataGridViewEx { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
            txtDonateName = new TextBox { Width = 120 };
            // Minimum stays at the control's default of zero, so every amount ranges from 0 to
            // 100,000,000 with two decimals.
            numNeedAmount = new NumericUpDown { Maximum = 100000000, DecimalPlaces = 2, Width = 90 };
            numNeedAmountEnd = new NumericUpDown { Maximum = 100000000, DecimalPlaces = 2, Width = 90 };
            numDonateAmount = new NumericUpDown { Maximum = 100000000, DecimalPlaces = 2, Width = 90 };
            Button btnAdd = new Button { Text = "新增", AutoSize = true };
            Button btnDelete = new Button { Text = "删除", AutoSize = true };
            btnAdd.Click += btnAdd_Click;
            btnDelete.Click += btnDelete_Click;
            panel.Controls.AddRange(new Control[] { new Label { Text = "赠品", AutoSize = true }, txtDonateName, new Label { Text = "充值", AutoSize = true }, numNeedAmount,
                new Label { Text = "至", AutoSize = true }, numNeedAmountEnd, new Label { Text = "赠送金额", AutoSize = true }, numDonateAmount, btnAdd, btnDelete });
            // The Fill grid is added before the Bottom panel, so the grid takes only the space the
            // panel leaves.
            Controls.Add(dgv);
            Controls.Add(panel);
            // This runs on Shown rather than in the constructor because the activity fields are
            // assigned after construction.
            Shown += delegate
            {
                Text = "赠送设置 - " + strActivityName;
                BindDonates();
            };
        }

        private void BindDonates()
        {
            dgv.DataSource = SQLHelper.Query("select ID, Mcrds_DonateName as 赠品, Mcrds_NeedAmount as 充值起, Mcrds_NeedAmountEnd as 充值止, Mcrds_DonateAmount as 赠送金额"
                + " from tb_ErpMemberCardRechargeDonateSet where Mcrds_RechargeTypeNumber = @Number order by ID", new SqlParameter("@Number", strActivityNumber)).Tables[0];
            // The ID column is hidden rather than removed because btnDelete_Click reads it from
            // the current row.
            if (dgv.Columns.Contains("ID"))
            {
                dgv.Columns["ID"].Visible = false;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtDonateName.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入赠品名称", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // Inserts the tier with discount fixed at 0 and status 1. The tier number is 'MCRDS'
            // plus the current time to the millisecond. The creator is an empty string when no
            // login user model is loaded.
            SQLHelper.ExecuteSql("insert into tb_ErpMemberCardRechargeDonateSet (Mcrds_DividedShop, Mcrds_Number, Mcrds_RechargeTypeNumber, Mcrds_DonateName, Mcrds_NeedAmount,"
                + " Mcrds_NeedAmountEnd, Mcrds_DonateAmount, Mcrds_DonateDiscount, Mcrds_Status, Mcrds_CreateDatetime, Mcrds_CreateName) values (@Shop, @Number, @Type, @Name, @Need, @NeedEnd, @Donate, 0, 1, @Now, @User)",
                new SqlParameter("@Shop", SuccessfulLogin.GetCompanyInfoID()), new SqlParameter("@Number", "MCRDS" + DateTime.Now.ToString("yyyyMMddHHmmssfff")),
                new SqlParameter("@Type", strActivityNumber), new SqlParameter("@Name", txtDonateName.Text.Trim()), new SqlParameter("@Need", numNeedAmount.Value),
                new SqlParameter("@NeedEnd", numNeedAmountEnd.Value), new SqlParameter("@Donate", numDonateAmount.Value), new SqlParameter("@Now", DateTime.Now),
                new SqlParameter("@User", SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID));
            // Only the name box is cleared, so the amounts stay filled in for entering the next
            // tier.
            txtDonateName.Text = "";
            BindDonates();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to delete, and the click is ignored.
            if (dgv.CurrentRow == null)
            {
                return;
            }
            SQLHelper.ExecuteSql("delete from tb_ErpMemberCardRechargeDonateSet where ID = @ID", new SqlParameter("@ID", Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value)));
            BindDonates();
        }
    }
}
