/*
 * Lists the stored versions of one report and returns the chosen version's English name. LoadType
 * holds the report's Chinese name. The load handler queries BLL_ErpReportModel for rows with that
 * name, highest ID first, and adds one grid row for each. Double-click asks for confirmation
 * before returning, OK returns the current row at once, and Cancel leaves EnglishName empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.DiscBurner;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Network;
using OBLERIX.PhotoSelectSystem;

namespace OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 版本选择窗体
    /// </summary>
    public class PrintVersionSelectSuperSmallForm : OBLERIX.Software.UI.ReportPrint.SuperSmallForm.PrintVersionSelectSuperSmallForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintVersionSelectSuperSmallForm()
            : base()
        {
        }

        /// <summary>
        /// 报表中文名称
        /// </summary>
        private string _loadtype = "";
        public string LoadType
        {
            get { return _loadtype; }
            set { _loadtype = value; }
        }

        /// <summary>
        /// 版本对应英文名称
        /// </summary>
        private string _englishname = "";
        public string EnglishName
        {
            get { return _englishname; }
            set { _englishname = value; }
        }

        /// <summary>
        /// 页面加载触发事件
        /// </summary>
        protected override void PrintVersionSelect_Load(object sender, EventArgs e)
        {
            if (LoadType != "")
            {
                BLL_ErpReportModel bllRm = new BLL_ErpReportModel();
                // Single quotes in the name are doubled so the name stays one string literal
                // inside the filter text; a'b becomes a''b.
                DataTable dtRm = bllRm.GetList("Rmd_ChineseName='" + (LoadType == null ? null : LoadType.Replace("'", "''")) + "'", "ID desc").Tables[0];
                for (int i = 0; i < dtRm.Rows.Count; i++)
                {
                    DataGridViewRow Row = new DataGridViewRow();
                    DataGridViewCell Cell = null;

                    Cell = new DataGridViewTextBoxCell();
                    // The first cell shows the name and version joined by an underscore: a report
                    // A with version v2 shows A_v2. The second cell holds the English name that is
                    // returned through Column2.
                    Cell.Value = dtRm.Rows[i]["Rmd_ChineseName"].ToString().Trim()+"_"+dtRm.Rows[i]["Rmd_VersionName"].ToString().Trim();
                    Row.Cells.Add(Cell);

                    Cell = new DataGridViewTextBoxCell();
                    Cell.Value = dtRm.Rows[i]["Rmd_EnglishName"].ToString().Trim();
                    Row.Cells.Add(Cell);

                    dgvData.Rows.Add(Row);
                }
            }
        }

        /// <summary>
        /// 双击返回选项
        /// </summary>
        protected override void dgvData_DoubleClick(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    // The message quotes the Column1 text so the user sees which version is about
                    // to be used. Only Yes sets EnglishName and closes the form.
                    if (MessageBoxCustom.Show("你选择了" + dgvData.Rows[dgvData.CurrentRow.Index].Cells["Column1"].Value.ToString().Trim() + "做打印,\r\n 是否确定", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        EnglishName = dgvData.Rows[dgvData.CurrentRow.Index].Cells["Column2"].Value.ToString().Trim();
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// “确定”按钮单击触发事件
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.CurrentRow.Index >= 0)
                {
                    // Unlike the double-click, OK returns the current row without asking.
                    EnglishName = dgvData.Rows[dgvData.CurrentRow.Index].Cells["Column2"].Value.ToString().Trim();
                    Close();
                }
            }
        }

        /// <summary>
        /// “取消”按钮单击触发事件
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
