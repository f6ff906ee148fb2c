/*
 * Lists active gold member cards (Mc_Status '1') from NewView_MemberMain_GoldMember, filtered by
 * one text box matched against card number, name and phone. The pager raises EventPaging; its
 * handler loads every matching row, copies out the current page and returns the total. The
 * buttons, context menu items and double-click read Mc_Number from the first selected row and open
 * a non-modal card form through ShowCardForm, which rebinds the list when that form closes. SMS
 * sending collects the phones of all selected rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.UCPager;
using OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm;
using OBLERIX.Software.MainBusiness.SMSManagement.SmsSend;

namespace OBLERIX.Software.MainBusiness.MembershipManage
{
    /// <summary>
    /// 金卡会员：在用会员卡列表（按卡号、姓名、电话查询），开新卡，打开所选卡的金卡管理、副卡管理、服务卡管理，发短信，导出
    /// </summary>
    public class GoldCardMemberFormMain : OBLERIX.Software.UI.MembershipManage.GoldCardMemberFormMain
    {
        public GoldCardMemberFormMain()
        {
            // Wired here so that paging and each Bind go through this handler.
            this.UcPagerEx1.EventPaging += new EventPagingHandler(UcPagerEx1_EventPaging);
            // The context menu reuses the buttons' handlers, so both paths share the selection
            // check.
            this.ContextMenuStripEx1.Items.Add("金卡管理", null, btnCardManage_Click);
            this.ContextMenuStripEx1.Items.Add("副卡管理", null, btnViceCardManage_Click);
            this.ContextMenuStripEx1.Items.Add("服务卡管理", null, ServiceCardManage_Click);
        }

        protected override void GoldCardMemberFormMain_Shown(object sender, EventArgs e)
        {
            UcPagerEx1.Bind();
        }

        /// <summary>
        /// 当前页的会员卡，返回符合条件的总数
        /// </summary>
        int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            // Each call reruns the full query, and paging is done in memory below.
            DataTable all = SQLHelper.Query("select Mc_Number, Mc_CradNumber AS 卡号, 姓名, 电话, 类型, 金额, 积分, Mc_CreateDatetime AS 开卡日期 from NewView_MemberMain_GoldMember"
                + " where Mc_Status = '1' and (Mc_CradNumber like @Text or 姓名 like @Text or 电话 like @Text) order by ID desc",
                new SqlParameter("@Text", "%" + cmbQueryText.Text.Trim() + "%")).Tables[0];
            DataSet ds = new DataSet();
            ds.Tables.Add(all.Clone());
            // Copies rows (PageIndex-1)*PageSize up to PageIndex*PageSize-1: page 2 with size 20
            // takes rows 20 to 39, and fewer on the last page.
            for (int i = (e.PageIndex - 1) * UcPagerEx1.PageSize; i < all.Rows.Count && i < e.PageIndex * UcPagerEx1.PageSize; i++)
            {
                ds.Tables[0].ImportRow(all.Rows[i]);
            }
            DataGridViewEx1.DataGridViewBind(ds, null, ContextMenuStripEx1, false, "Mc_Number");
            // The total row count is returned, not a page count, so the pager can work out its
            // pages.
            return all.Rows.Count;
        }

        /// <summary>
        /// 所选会员卡的编号，未选时提示并返回空
        /// </summary>
        private string SelectedNumber()
        {
            if (DataGridViewEx1.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择会员", "提示消息!", MessageBoxButtons.OK);
                return "";
            }
            // With several rows selected, only SelectedRows[0] is used.
            return DataGridViewEx1.SelectedRows[0].Cells["Mc_Number"].Value.ToString().Trim();
        }

        /// <summary>
        /// 显示会员卡窗口，关闭后刷新列表
        /// </summary>
        private void ShowCardForm(Form frm)
        {
            // The IsDisposed check stops a rebind after this list form has been disposed while a
            // card form is still open.
            frm.FormClosed += delegate { if (!IsDisposed) UcPagerEx1.Bind(); };
            frm.Show();
        }

        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Going back to page 1 keeps a narrower result from being requested at a page past its
            // end.
            UcPagerEx1.PageCurrent = 1;
            UcPagerEx1.Bind();
        }

        protected override void btnOpenNewCard_Click(object sender, EventArgs e)
        {
            ShowCardForm(new AddGoldCardMemberSmallForm());
        }

        protected override void btnCardManage_Click(object sender, EventArgs e)
        {
            string number = SelectedNumber();
            if (number != "")
            {
                ShowCardForm(new GoldManagementSmallForm { StrNumber = number });
            }
        }

        protected override void btnViceCardManage_Click(object sender, EventArgs e)
        {
            string number = SelectedNumber();
            if (number != "")
            {
                ShowCardForm(new GoldCardViceManagementSmallForm { StrNumber = number });
            }
        }

        /// <summary>
        /// 服务卡管理：开在该卡的金卡管理旁边（服务卡窗口关闭时刷新它）
        /// </summary>
        private void ServiceCardManage_Click(object sender, EventArgs e)
        {
            string number = SelectedNumber();
            if (number != "")
            {
                GoldManagementSmallForm owner = new GoldManagementSmallForm { StrNumber = number };
                // The service form is created in Shown, once the owner has its final location and
                // size.
                owner.Shown += delegate
                {
                    ServiceCardManagementSmallForm frm = new ServiceCardManagementSmallForm { StrNumber = number };
                    frm.StartPosition = FormStartPosition.Manual;
                    // Places it 1 pixel past the owner's right edge, with the tops aligned: with
                    // the owner at X 100 and width 600, it opens at X 701.
                    frm.Location = new System.Drawing.Point(owner.Location.X + owner.Width + 1, owner.Location.Y);
                    // Showing it with an owner keeps it above the owner and closes it together
                    // with the owner.
                    frm.Show(owner);
                };
                ShowCardForm(owner);
            }
        }

        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which opens nothing.
            if (e.RowIndex >= 0)
            {
                btnCardManage_Click(sender, e);
            }
        }

        protected override void btnSendSMS_Click(object sender, EventArgs e)
        {
            if (DataGridViewEx1.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择会员", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            string phones = "";
            foreach (DataGridViewRow row in DataGridViewEx1.SelectedRows)
            {
                // Each selected row adds its phone and a comma, so two rows give "phone1,phone2,"
                // with a trailing comma.
                phones += row.Cells["电话"].Value.ToString().Trim() + ",";
            }
            FrmSendSms frm = new FrmSendSms();
            frm.Phone = phones;
            frm.ShowDialog();
        }

        protected override void btnExporting_Click(object sender, EventArgs e)
        {
            DataGridViewEx1.ExportDataTable();
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
