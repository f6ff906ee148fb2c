/*
 * Shows every rental, sale and send-wash record for one dress number in a single grid, with a
 * radio-button choice between all records and only those not yet returned. bind first appends rows
 * from the rental/sale detail view, then rows from the wash detail view, fitting both into the
 * same nine columns. It sets lblCount to the combined total. Shown and the two radio-button
 * handlers each run bind under a wait form, and bind does nothing until Number is set.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Data;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Dresses.DressView
{
    /// <summary>
    /// 标题：礼服信息-查看租售回记录窗体
    /// </summary>
    public class FrmRecord : OBLERIX.Software.UI.Dresses.DressView.FrmRecord
    {  //初始化数据
        /// <summary>
        /// Dress number whose history is shown. The caller sets it after construction and before
        /// the form is shown.
        /// </summary>
        public string Number;

        public FrmRecord()
        {
            // Runs in the constructor before Number can be set, so this call binds nothing; Shown
            // and the radio-button handlers bind once Number is set.
            bind();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so Number stays inside its SQL string literal, e.g. 12'A
            // becomes 12''A.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 窗体加载
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmRecord_Shown(object sender, EventArgs e)
        {
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);

            try
            {
                // Errors while binding are swallowed after the wait form closes, so the grid keeps
                // whatever rows were added before the failure, with no message.
                bind();
                wait.CloseForm();
                wait = null;
            }
            catch
            {
                wait.CloseForm();
                wait = null;

            }
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 数据绑定
        /// </summary>
        public void bind()
        {
            // With no number, nothing is cleared or queried, so the grid and count keep their
            // previous contents.
            if (!string.IsNullOrEmpty(Number))
            {

                // The grid is cleared once here and both record sets are appended after it, so
                // rental and sale rows come before wash rows.
                dgv.Rows.Clear();//清除datagridview数据
                //出租数据绑定
                BLL.BLL_ErpDressSaleRentalDetail dsrdBll = new BLL_ErpDressSaleRentalDetail();
                DataTable dtDsrd = new System.Data.DataTable();
                // radAll selects every rental and sale record (type '0' or '1'). Otherwise only
                // rows with back status '3' are kept, which this grid labels as not returned.
                if (radAll.Checked)
                {
                    dtDsrd = dsrdBll.View_DressSaleRentalDetail(" and  Dsrd_DressNumber='" + EscapeSql(Number) + "' and (Dsro_Type='1'  or Dsro_Type='0' )").Tables[0];
                }
                else
                {
                    dtDsrd = dsrdBll.View_DressSaleRentalDetail(" and  Dsrd_DressNumber='" + EscapeSql(Number) + "' and (Dsro_Type='1'  or Dsro_Type='0' )  and Dsrd_BackStatus='3'").Tables[0];
                }

                if (dtDsrd.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDsrd.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        //单号
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtDsrd.Rows[i]["Dsrd_Number"].ToString().Trim();
                        row.Cells.Add(cell);
                        //客户名称
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtDsrd.Rows[i]["Cus_Name"].ToString().Trim();
                        row.Cells.Add(cell);
                        //取衣时间
                        cell = new DataGridViewTextBoxCell();
                        // Dates are reparsed and shown as yyyy-MM-dd. An empty value throws and
                        // aborts the rest of bind, including the wash rows and the count.
                        cell.Value = Convert.ToDateTime(dtDsrd.Rows[i]["Dsro_TakeDressTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                        row.Cells.Add(cell);
                        //还回时间
                        cell = new DataGridViewTextBoxCell();

                        //判断数据是订单（0租）,还是营业（1售）

                        if (dtDsrd.Rows[i]["Dsro_Type"].ToString().Trim() == "0")
                        {
                            // Type '0' shows the reserved return date; type '1' gets an empty cell
                            // in this column.
                            cell.Value = Convert.ToDateTime(dtDsrd.Rows[i]["Dsro_ReservationBackTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            cell.Value = "";
                        }
                        row.Cells.Add(cell);
                        //类型
                        cell = new DataGridViewTextBoxCell();
                        // The type cell stays null for any type other than '0' or '1', though the
                        // query only asks for those two.
                        if (dtDsrd.Rows[i]["Dsro_Type"].ToString().Trim() == "0")
                        {
                            cell.Value = "租";
                        }
                        if (dtDsrd.Rows[i]["Dsro_Type"].ToString().Trim() == "1")
                        {
                            cell.Value = "售";
                        }
                        row.Cells.Add(cell);
                        //礼服名称
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtDsrd.Rows[i]["Dsrd_DressName"].ToString().Trim();
                        row.Cells.Add(cell);
                        //数量
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtDsrd.Rows[i]["Dsrd_SaleRentalQuantity"].ToString().Trim();
                        row.Cells.Add(cell);
                        //是否归还
                        cell = new DataGridViewTextBoxCell();
                        // Back status '1' reads as returned and '3' as not returned. Any other
                        // status leaves the cell null.
                        if (dtDsrd.Rows[i]["Dsrd_BackStatus"].ToString().Trim() == "1")
                        {
                            cell.Value = "已还";
                        }
                        if (dtDsrd.Rows[i]["Dsrd_BackStatus"].ToString().Trim() == "3")
                        {
                            cell.Value = "未还";
                        }
                        row.Cells.Add(cell);

                        //更新时间
                        cell = new DataGridViewTextBoxCell();
                        // For these rows the update-time and updater columns show the detail's
                        // creation time and creator.
                        cell.Value = Convert.ToDateTime(dtDsrd.Rows[i]["Dsrd_CreateDateTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                        row.Cells.Add(cell);
                        //更新人
                        cell = new DataGridViewTextBoxCell();
                        BLL_ErpUser bllUser = new BLL_ErpUser();//用户业务逻辑层
                        // Each row makes its own user lookup to turn the stored creator ID into a
                        // name.
                        cell.Value = bllUser.GetUserName(dtDsrd.Rows[i]["Dsrd_CreateName"].ToString().Trim());
                        row.Cells.Add(cell);
                        dgv.Rows.Add(row);

                    }
                    // Selection is cleared after each record set so that no row starts out
                    // selected.
                    dgv.ClearSelection();
                }


                //送洗数据绑定

                BLL.BLL_ErpDressSendWashDetail bllodfp = new BLL_ErpDressSendWashDetail();
                // Wash rows reuse the same columns. The customer cell is blank, the send time goes
                // under take time, the expected wash-back time goes under return time, and the
                // type reads 洗.
                dtDsrd = new System.Data.DataTable();
                if (radAll.Checked)
                {
                    // The wash filter mirrors the rental one: all wash details for the dress, or
                    // only those with status '3'.
                    dtDsrd = bllodfp.View_DressSendWashDetail(" and  Dswd_DressNumber='" + EscapeSql(Number) + "'").Tables[0];
                }
                else
                {
                    dtDsrd = bllodfp.View_DressSendWashDetail(" and  Dswd_DressNumber='" + EscapeSql(Number) + "' and Dswd_BackStatus='3'").Tables[0];
                }

                if (dtDsrd.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDsrd.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        //单号
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtDsrd.Rows[i]["Dswo_Number"].ToString().Trim();
                        row.Cells.Add(cell);
                        //客户名称       
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "";
                        row.Cells.Add(cell);
                        //送洗时间
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(dtDsrd.Rows[i]["Dswo_SendWashTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                        row.Cells.Add(cell);
                        //预计洗回时间 
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(dtDsrd.Rows[i]["Dswo_ReservationBackTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                        row.Cells.Add(cell);
                        // 类型
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = "洗";
                        row.Cells.Add(cell);
                        //礼服名称
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtDsrd.Rows[i]["Dswd_DressName"].ToString().Trim();
                        row.Cells.Add(cell);
                        //数量
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dtDsrd.Rows[i]["Dswd_SendWashQuantity"].ToString().Trim();
                        row.Cells.Add(cell);
                        //状态
                        cell = new DataGridViewTextBoxCell();
                        // Status text follows the same '1'/'3' mapping as the rental rows; other
                        // values leave the cell null.
                        if (dtDsrd.Rows[i]["Dswd_BackStatus"].ToString().Trim() == "1")
                        {
                            cell.Value = "已还";
                        }
                        if (dtDsrd.Rows[i]["Dswd_BackStatus"].ToString().Trim() == "3")
                        {
                            cell.Value = "未还";
                        }
                        row.Cells.Add(cell);
                        //创建时间
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(dtDsrd.Rows[i]["Dswd_CreateDatetime"].ToString().Trim()).ToString("yyyy-MM-dd");
                        row.Cells.Add(cell);
                        //创建人
                        cell = new DataGridViewTextBoxCell();
                        BLL_ErpUser bllUser = new BLL_ErpUser();//用户业务逻辑层
                        cell.Value = bllUser.GetUserName(dtDsrd.Rows[i]["Dswd_CreateName"].ToString().Trim());
                        row.Cells.Add(cell);
                        dgv.Rows.Add(row);

                    }
                    dgv.ClearSelection();
                }
                // The count covers rental, sale and wash rows together.
                lblCount.Text = dgv.Rows.Count.ToString();
            }
        }
        /// <summary>
        /// 查询未还记录事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radNotyet_Click(object sender, EventArgs e)
        {
            // Clicking either radio button rebinds, and bind reads radAll.Checked to choose the
            // filter, so both handlers run the same code.
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                bind();
                wait.CloseForm();
                wait = null;
            }
            catch
            {
                wait.CloseForm();
                wait = null;

            }
        }
        /// <summary>
        /// 查询所有记录事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void radAll_Click(object sender, EventArgs e)
        {
            // Same as the not-returned handler; the checked state alone decides what bind loads.
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                bind();
                wait.CloseForm();
                wait = null;
            }
            catch
            {
                wait.CloseForm();
                wait = null;

            }
        }
        #endregion
    }
}
