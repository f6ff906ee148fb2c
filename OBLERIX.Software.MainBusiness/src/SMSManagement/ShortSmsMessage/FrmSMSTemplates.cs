/*
 * Maintains SMS templates through BLL_ErpSMSTemplates, with a grid listing them newest first and
 * two edit boxes for category and content. Save decides by the grid selection. With no row
 * selected it inserts a new template, but only if the category is not already used. With a row
 * selected it overwrites that template's category and content. After every successful add, update,
 * delete or clear, the boxes are emptied and FrmSMSTemplates_Load rebinds the grid. That rebind
 * also clears the selection, so the next Save is an add again.
 */
using System.Windows.Forms;
using System;
using System.Data;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.SMSManagement.ShortSmsMessage
{
    public class FrmSMSTemplates : OBLERIX.Software.UI.SMSManagement.ShortSmsMessage.FrmSMSTemplates
    {
        public FrmSMSTemplates()
        {
            
        }

        /// <summary>
        /// Clears any row the grid selected when the form first appeared, so Save starts in add
        /// mode.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            dgv.ClearSelection();
        }

        /// <summary>
        /// Also called after each change, to rebind the grid and drop the selection.
        /// </summary>
        protected override void FrmSMSTemplates_Load(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpSMSTemplates bll = new BLL_ErpSMSTemplates();
                DataTable table = bll.GetAllList("ID desc").Tables[0];
                dgv.AutoGenerateColumns = false;
                dgv.DataSource = table;
                dgv.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Category is validated before content. Only the category box gets the focus back.
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSmst_Category.Text))
            {
                MessageBoxCustom.Show("短信类别不能为空！", "提示消息!", MessageBoxButtons.OK);
                txtSmst_Category.Focus();
            }
            else if (string.IsNullOrEmpty(richSmst_Content.Text))
            {
                MessageBoxCustom.Show("短信内容不能为空！", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                Model_ErpSMSTemplates moedl = new Model_ErpSMSTemplates();
                BLL_ErpSMSTemplates bll = new BLL_ErpSMSTemplates();
                DataTable table = new DataTable();
                try
                {
                    // Add path. A clicked row would switch Save to the update block below instead.
                    if (dgv.SelectedRows.Count == 0)
                    {
                        //判断短信类别是否存在
                        if (bll.Exists("Smst_Category", txtSmst_Category.Text))
                        {
                            // A duplicate category clears the box and returns at once, so the
                            // update block is never reached.
                            MessageBoxCustom.Show("短信类别已经存在！", "提示消息!", MessageBoxButtons.OK);
                            txtSmst_Category.Text = "";
                            txtSmst_Category.Focus();
                            return;
                        }

                        // Type, title and send condition are stored as empty strings, and new
                        // templates are never read-only.
                        moedl.Smst_Type = "";
                        moedl.Smst_Category = txtSmst_Category.Text;
                        moedl.Smst_Title = "";
                        moedl.Smst_Content = richSmst_Content.Text;
                        moedl.Smst_IsReadOnly = false;
                        moedl.Smst_SendCondition = "";
                        moedl.Smst_CreateDatetime = DateTime.Now;
                        moedl.Smst_UpdateDatetime = DateTime.Now;

                        if (bll.Add(moedl))
                        {
                            MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                            txtSmst_Category.Text = "";
                            txtSmst_Category.Focus();
                            richSmst_Content.Text = "";
                            // The reload clears the selection, so the second block below sees no
                            // selected row and does not update the row just added.
                            FrmSMSTemplates_Load(sender, e);
                        }
                        else
                        {
                            MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }

                // This block runs separately from the add block. When nothing is selected it does
                // nothing, so an add failure in the first block falls through harmlessly.
                try
                {
                    if (dgv.SelectedRows.Count > 0)
                    {
                        // Reloads the full record by ID so that fields this form does not edit
                        // keep their stored values. Only category, content and update time change.
                        // The category's uniqueness is not checked on this path.
                        moedl = bll.GetModel(Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value.ToString()));

                        moedl.Smst_Category = txtSmst_Category.Text;
                        moedl.Smst_Content = richSmst_Content.Text;
                        moedl.Smst_UpdateDatetime = DateTime.Now;
                        if (bll.Update(moedl, "ID", "=", "ID"))
                        {
                            MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                            txtSmst_Category.Text = "";
                            txtSmst_Category.Focus();
                            richSmst_Content.Text = "";
                            FrmSMSTemplates_Load(sender, e);
                        }
                        else
                        {
                            MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Fills both boxes from a fresh query by ID. The selection that remains makes the next
        /// Save an update of this row.
        /// </summary>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                BLL_ErpSMSTemplates bll = new BLL_ErpSMSTemplates();
                string id = dgv.CurrentRow.Cells["ID"].Value.ToString();
                DataTable table = bll.GetList("ID='" + id.Replace("'", "''") + "'", "ID desc").Tables[0];
                txtSmst_Category.Text = table.Rows[0]["Smst_Category"].ToString();
                richSmst_Content.Text = table.Rows[0]["Smst_Content"].ToString();
            }
        }

        /// <summary>
        /// The reload drops the grid selection, which returns Save to add mode.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            txtSmst_Category.Text = "";
            txtSmst_Category.Focus();
            richSmst_Content.Text = "";
            FrmSMSTemplates_Load(sender, e);
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Needs a selected row and a Yes to the confirmation. It then deletes by the current row's
        /// ID, and on success clears the inputs and reloads.
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BLL_ErpSMSTemplates bll = new BLL_ErpSMSTemplates();
                    int id = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                    if (bll.Delete(id))
                    {
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        txtSmst_Category.Text = "";
                        txtSmst_Category.Focus();
                        richSmst_Content.Text = "";
                        FrmSMSTemplates_Load(sender, e);
                    }
                    else
                    {
                        MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
