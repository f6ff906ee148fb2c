/*
 * Lists orders with Dsro_Type '2' from BLL_ErpDressSaleRentalOrder, filtered by a keyword, and
 * lets the user edit, delete or pick one. bind rebuilds the grid and updates the count label; it
 * runs at construction, on search, after an edit that returns OK and after a successful delete.
 * When the public field type is "0", the select button is shown, and picking a row stores its
 * Dsro_Number in Number before the form closes. A caller therefore sets type before showing the
 * form and reads Number afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement
{
    /// <summary>
    /// 系统功能：预选礼服订单
    /// </summary>
    public class FrmPreselected : OBLERIX.Software.UI.Dresses.DressManagement.FrmPreselected
    {
        /// <summary>
        /// Only the value "0" is tested; any other value, including null, leaves btnSelect's
        /// visibility unchanged.
        /// </summary>
        public string type;//0选择预选礼服订单中的礼服,
        /// <summary>
        /// Assigned in this class only by btnSelect_Click, so it stays null if the form is closed
        /// any other way.
        /// </summary>
        public string Number;


        /// <summary>
        /// 系统功能：预选礼服订单
        /// </summary>
        public FrmPreselected()
        {
            if (type == "0")
            {
                
                btnSelect.Visible = true;
               
            }
            bind();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        protected override void FrmPreselected_Shown(object sender, EventArgs e)
        {
            // Checked again at show time, because a caller can set the public type field after the
            // constructor has run.
            if (type == "0")
            {
                btnSelect.Visible = true;
            }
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
        
        public void bind()
        {
            dgv.Rows.Clear();

            OBLERIX.BLL.BLL_ErpDressSaleRentalOrder bll=new OBLERIX.BLL.BLL_ErpDressSaleRentalOrder();
            DataTable dt = new DataTable();
            string SearchConditions = "";
            if (!string.IsNullOrEmpty(txtkeyword.Text))
            {
                // The keyword is trimmed and its single quotes are doubled, e.g. ab'c becomes
                // ab''c. The order number must match exactly, while customer name and phone match
                // anywhere in the text.
                string keyword = txtkeyword.Text.Trim().Replace("'", "''");
                SearchConditions += " and (Dsro_Number='" + keyword + "' or Cus_Name like '%" + keyword + "%' or Cus_Telephone like '%" + keyword + "%') and Dsro_Type='2'";
            }
            else
            {
                // Both branches keep Dsro_Type='2', so other order types are not listed.
                SearchConditions = " and Dsro_Type='2'";
            }

           dt= bll.View_DressSaleRentalOrder(SearchConditions).Tables[0];
           if (dt.Rows.Count > 0)
           {
               for (int i = 0; i < dt.Rows.Count; i++)
               {
                   DataGridViewRow dr = new DataGridViewRow();
                   DataGridViewCell dc = null;             

                   dc = new DataGridViewTextBoxCell();
                   dc.Value = dt.Rows[i]["Dsro_Number"].ToString().Trim();
                   dr.Cells.Add(dc);

                   dc = new DataGridViewTextBoxCell();
                   dc.Value = dt.Rows[i]["Dsro_Amount"].ToString().Trim();
                   dr.Cells.Add(dc);

                   dc = new DataGridViewTextBoxCell();
                   dc.Value = dt.Rows[i]["Dsro_MortgageAmount"].ToString().Trim();
                   dr.Cells.Add(dc);

                   dc = new DataGridViewTextBoxCell();
                   dc.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                   dr.Cells.Add(dc);

                   dc = new DataGridViewTextBoxCell();
                   dc.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                   dr.Cells.Add(dc);

                   dc = new DataGridViewTextBoxCell();
                   // The take, return and create dates go through Convert.ToDateTime without an
                   // empty check, so these columns need parseable values; a stored date-time keeps
                   // only its yyyy-MM-dd part.
                   dc.Value = Convert.ToDateTime(dt.Rows[i]["Dsro_TakeDressTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                   dr.Cells.Add(dc);

                   dc = new DataGridViewTextBoxCell();
                   dc.Value = Convert.ToDateTime(dt.Rows[i]["Dsro_ReservationBackTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                   dr.Cells.Add(dc);

                   dc = new DataGridViewTextBoxCell();
                   dc.Value = dt.Rows[i]["Dsro_Remark"].ToString().Trim();
                   dr.Cells.Add(dc);

                   // Each row passes Dsro_CreateName through GetUserName and shows the result, so
                   // one lookup runs per listed order.
                   OBLERIX.BLL.BLL_ErpUser bll_user = new OBLERIX.BLL.BLL_ErpUser();
                   dc = new DataGridViewTextBoxCell();
                   dc.Value =bll_user.GetUserName(dt.Rows[i]["Dsro_CreateName"].ToString().Trim());                   
                   dr.Cells.Add(dc);

                   dc = new DataGridViewTextBoxCell();
                   dc.Value = Convert.ToDateTime(dt.Rows[i]["Dsro_CreateDateTime"].ToString().Trim()).ToString("yyyy-MM-dd");
                   dr.Cells.Add(dc);
                    
                   // Clearing after each added row leaves nothing selected once the loop ends, so
                   // select, edit and delete first need a click on a row.
                   dgv.Rows.Add(dr);
                   dgv.ClearSelection();                  
               }

              
           }

           // The count is read from the grid after filling; with no matches the grid stays
           // cleared.
           lblCount.Text = dgv.Rows.Count.ToString();

        }
        //查询
        protected override void btnSlect_Click(object sender, EventArgs e)
        {
            OBLERIX.ComponentLibrary.WaitForm bf = new OBLERIX.ComponentLibrary.WaitForm();
            bf.ShowForm(this);
            try
            {
                bind();
                bf.CloseForm();
                bf = null;
            }
            catch
            {
                bf.CloseForm();
                bf = null;
            }
            
        }

        //修改
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择你要修改的礼服订单", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            FrmPreselectedUpdate frm = new FrmPreselectedUpdate();
            // The update form receives only the order number. The list reloads only when that form
            // returns DialogResult.OK, so a cancelled edit leaves the grid as it was.
            frm.Dsro_Number = dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();
            //show出修改预选礼服表单
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                bind();
            }
            
        }

        //删除
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                OBLERIX.BLL.BLL_ErpDressSaleRentalOrder bll = new OBLERIX.BLL.BLL_ErpDressSaleRentalOrder();  
                string dsro_number=dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();
                // DeleteLf must return exactly 1 to count as success; any other result shows the
                // failure message, writes no log and leaves the grid unreloaded.
                if (bll.DeleteLf(dsro_number) == 1)
                {
                    OBLERIX.BLL.BLL_ErpSystemLogs systemlog = new OBLERIX.BLL.BLL_ErpSystemLogs();
                    OBLERIX.Model.Model_ErpSystemLogs model = new OBLERIX.Model.Model_ErpSystemLogs();
                    // The log entry records the logged-in employee ID as both user and creator,
                    // with an empty IP. It is written before the success message and the reload.
                    model.Slogs_Type = "user";
                    model.Slogs_Topic = "删除预选礼服";
                    model.Slogs_Content = "删除预选礼服编号：" + dsro_number;
                    model.Slogs_UserName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    model.Slogs_IP = "";
                    model.Slogs_CreateDatetime = DateTime.Now;
                    model.Slogs_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    systemlog.Add(model);
                   
                    MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                    bind();

                   
                }
                else
                {
                    MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }                        
            }
        }


        //选择礼服订单
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择礼服订单！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The chosen order's number is handed back through Number; with no selection the form
            // stays open and Number is unchanged.
            Number = dgv.CurrentRow.Cells["Dsro_Number"].Value.ToString();
            this.Close();
        }

       
    }
}
