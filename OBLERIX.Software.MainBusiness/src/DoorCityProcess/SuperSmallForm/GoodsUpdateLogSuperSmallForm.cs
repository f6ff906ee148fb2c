/*
 * Shows the product change history of one order in dgvData. On show, the logs for StrNumber are
 * fetched newest first; each log whose type contains "原始" or "预约" has its JSON content parsed into
 * a table, and dgvDataBink adds one grid row per product, stamped with the log's time and creator
 * and colored by log type. Logs of other types are skipped. Delete removes the current grid row
 * from the view only.
 */
using System;
using Json;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public partial class GoodsUpdateLogSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.GoodsUpdateLogSuperSmallForm
    {
        /// <summary>
        /// Order number whose logs are listed; it must be set before the form is shown.
        /// </summary>
        string _strnumber;

        public GoodsUpdateLogSuperSmallForm() { }

        /// <summary>
        /// 订单产品信息日志管理类型
        /// 1.原始存档
        ///2.添加商品价格确认
        ///3.变更商品价格确认
        ///4.更正备注             
        /// 变量获取订单产品信息中得订单单号
        /// </summary>
        public string StrNumber
        {
            get { return _strnumber; }
            set { _strnumber = value; }
        }

        /// <summary>
        /// 重写初始化加载处理过程
        /// </summary>
        protected override void GoodsUpdateLogSuperSmallForm_Shown(object sender, EventArgs e)
        {
            //获取指定订单的所有产品日志
            DataTable bctbl = new BLL_ErpOrderProductLOG().GetList("Ordplg_OrderNumber = '" + (StrNumber ?? "").Replace("'", "''") + "'", "ID desc").Tables[0];
            //循环每条记录放入日志查看框中
            for (int i = 0; i < bctbl.Rows.Count; i++)
            {
                //原始存档
                if (bctbl.Rows[i]["Ordplg_LOGType"].ToString().Trim().IndexOf("原始") != -1)
                {
                    // A type containing both words counts as original, because this test runs
                    // first.
                    JsontoDataTable jc = new JsontoDataTable();
                    DataTable dttbl = jc.toObject(bctbl.Rows[i]["Ordplg_ContentJson"].ToString().Trim());
                    dgvDataBink(dttbl, bctbl.Rows[i]["Ordplg_CreateDatetime"].ToString().Trim(), bctbl.Rows[i]["Ordplg_CreateName"].ToString().Trim(), Color.Ivory);
                }
                //预约日志
                else if (bctbl.Rows[i]["Ordplg_LOGType"].ToString().Trim().IndexOf("预约") != -1)
                {
                    JsontoDataTable jc = new JsontoDataTable();
                    DataTable dttbl = jc.toObject(bctbl.Rows[i]["Ordplg_ContentJson"].ToString().Trim());
                    Color browColoc = Color.LightSeaGreen;
                    // i counts every log, not just booking ones, so the shade alternates by
                    // position in the full list: booking logs at i=0 and i=2 get MediumSeaGreen,
                    // one at i=1 gets LightSeaGreen.
                    if (i % 2 == 0)
                    {
                        browColoc = Color.MediumSeaGreen;
                    }
                    dgvDataBink(dttbl, bctbl.Rows[i]["Ordplg_CreateDatetime"].ToString().Trim(), bctbl.Rows[i]["Ordplg_CreateName"].ToString().Trim(), browColoc);
                }
            }
        }

        /// <summary>
        ///将最终信息绑定展示在dgv中
        /// </summary>
        private void dgvDataBink(DataTable tbl, string StrTime, string StrName, Color StrBackColor)
        {
            // Each row of the parsed table needs OPlist_ProdNumber, OPlist_ProdName and
            // OPlist_ProdQuantity columns.
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                DataGridViewRow dgr = new DataGridViewRow();
                DataGridViewCell dgc = null;

                // Cells are added as number, name, quantity, time, creator, and this order must
                // match the grid's columns.
                dgc = new DataGridViewTextBoxCell();
                dgc.Value = tbl.Rows[i]["OPlist_ProdNumber"].ToString().Trim();
                dgr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                dgc.Value = tbl.Rows[i]["OPlist_ProdName"].ToString().Trim();
                dgr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                dgc.Value = tbl.Rows[i]["OPlist_ProdQuantity"].ToString().Trim();
                dgr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                dgc.Value = StrTime;
                dgr.Cells.Add(dgc);

                dgc = new DataGridViewTextBoxCell();
                dgc.Value = StrName;
                dgr.Cells.Add(dgc);

                // The same color goes on every product row of one log, so a log's rows share a
                // shade.
                dgr.DefaultCellStyle.BackColor = StrBackColor;
                dgvData.Rows.Add(dgr);
            }
        }

        /// <summary>
        /// 删除行
        /// </summary>        
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow != null)
                {
                    if (dgvData.CurrentRow.Index >= 0)
                    {
                        // Only the grid row is removed; the stored log is untouched and reappears
                        // the next time the form is shown.
                        dgvData.Rows.RemoveAt(dgvData.CurrentRow.Index);
                    }
                }
            }
        }
    }
}
