/*
 * Lets the user pick one customer from a grid and hands that customer's number back through the
 * public field Cus_CustomerNumber. Bind builds a SQL condition from the keyword box, fetches rows
 * through BLL_ErpCustomer and copies each row cell by cell into dgv. It runs once from the
 * constructor and again on every search click. The OK button and a double-click share one path:
 * each requires a selected row, copies the current row's Cus_CustomerNumber and closes the form,
 * so a caller reads the field after the form has closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement
{
    /// <summary>
    /// 系统功能：选择客户列表
    /// </summary>
    public class FrmCusSelect : OBLERIX.Software.UI.Dresses.DressManagement.FrmCusSelect
    {     
        
        /// <summary>
        /// 选中的客户
        /// </summary>
        public string Cus_CustomerNumber;

        /// <summary>
        /// 系统功能：选择客户列表
        /// </summary>
        public FrmCusSelect()
        {
            // Loading here makes the list visible before any search; with the keyword box empty
            // only the type filter applies.
            Bind();
        }

        /// <summary>
        /// 窗体显示
        /// </summary>
        protected override void FrmCusSelect_Shown(object sender, EventArgs e)
        {
            // The list was already loaded by the constructor, so the try block holds only the
            // close call.
            OBLERIX.ComponentLibrary.WaitForm bf = new OBLERIX.ComponentLibrary.WaitForm();
            bf.ShowForm(this);
            try
            {               
                bf.CloseForm();
                bf = null;
            }
            catch 
            {
                bf.CloseForm();
                bf = null;
            }
        }

        public void Bind()
        {
            // Clearing first keeps a repeated search from appending to the previous result.
            dgv.Rows.Clear();
            OBLERIX.BLL.BLL_ErpCustomer bll_tb_ErpCustomer = new OBLERIX.BLL.BLL_ErpCustomer();            
            string SearchConditions = "";
            if(!string.IsNullOrEmpty(txtkeyword.Text))
            {
                // Doubling single quotes keeps the keyword inside the quoted SQL literals, e.g.
                // a'b becomes a''b. Name and phone match anywhere in the text, while the
                // dbo.tb_Product(Cus_Name) term compares against the keyword without wildcards.
                string keyword = this.txtkeyword.Text.Replace("'", "''");
                SearchConditions = " and (Cus_Name like '%" + keyword + "%' or Cus_Telephone like '%" + keyword + "%' or dbo.tb_Product(Cus_Name) like '" + keyword + "') and Cus_Type!='儿童'";
            }
            else
            {
                // Both branches keep Cus_Type!='儿童', so such rows are not listed whether or not a
                // keyword is given.
                SearchConditions = " and Cus_Type!='儿童'";
            }

            DataTable dt = bll_tb_ErpCustomer.View_tb_ErpCustomer(SearchConditions).Tables[0];          
            if (dt.Rows.Count > 0)
            {
                // Cells are added by position, so their order must match the grid's column order;
                // the select handlers read the cell named Cus_CustomerNumber, which is the second
                // one added.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataGridViewRow dr = new DataGridViewRow();
                    DataGridViewCell dc = null;

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["ID"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_Grade"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["sex"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    // An empty birthday stays empty; otherwise only the date part is shown, e.g.
                    // 1990-05-03 00:00:00 becomes 1990-05-03.
                    dc.Value = dt.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    // '0' maps to 公历 and '1' to 农历; any other value, including empty, shows as
                    // blank. The wedding day and its flag below follow the same two rules.
                    dc.Value = (dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : (dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : ""));
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_DayForMarriage"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_DayForMarriage"]).ToString("yyyy-MM-dd") : "";
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = (dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "0" ? "公历" : (dt.Rows[i]["Cus_DayForMarriageLunar"].ToString().Trim() == "1" ? "农历" : ""));
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_MicroSignal"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_FixedPhone"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_Region"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_Address"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_WorkUnit"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                    dr.Cells.Add(dc);

                    dgv.Rows.Add(dr);
                }
                // With the selection cleared, pressing OK before clicking a row shows the prompt
                // instead of returning a customer.
                dgv.ClearSelection();               
            }
        }

        //选择客户
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要的客户！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            Cus_CustomerNumber = dgv.CurrentRow.Cells["Cus_CustomerNumber"].Value.ToString();
            this.Close();            
        }

        //关闭窗口
        protected override void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        //查询
        protected override void btnSlect_Click(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm bf = new OBLERIX.ComponentLibrary.WaitForm();
            bf.ShowForm(this);
            try
            {
                // Bind reads txtkeyword at call time; if it throws, the catch closes the wait form
                // and the grid keeps only the rows added before the failure.
                Bind();
                bf.CloseForm();
                bf = null;
            }
            catch
            {
                bf.CloseForm();
                bf = null;
            }
        }

        //双击选择客户
        protected override void dgv_DoubleClick(object sender, EventArgs e)
        {           
            // Same selection rule and result as btnOK_Click, so a double-click acts as selecting
            // the row and pressing OK.
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要的客户！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            Cus_CustomerNumber = dgv.CurrentRow.Cells["Cus_CustomerNumber"].Value.ToString();
            this.Close();            
        } 
    }
}
