/*
 * Lets the user pick member-card services for a package. When shown, the grid lists every service
 * whose status is '上架', and double-clicks or the Add button copy chosen services into the visible
 * list. Two lists are kept in step by index: lstData shows each service's content text and the
 * public listbox holds its service number, so every add and remove touches both at the same
 * position. Save sets IsSave only when at least one service is picked and then closes the form,
 * while Cancel only closes it.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using System.Data;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
{
    public class DataSetServiceToolboxSetSmallForm : UI.MembershipManage.SetSmallForm.DataSetServiceToolboxSetSmallForm
    {
        // 会员卡服务内容数据
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();

        /// <summary>
        /// Holds the service numbers in parallel with lstData and is not placed on the form here;
        /// its item at index i belongs to lstData's item at index i.
        /// </summary>
        public ListBox listbox = new ListBox();

        /// <summary>
        /// True only when save was clicked with at least one service picked.
        /// </summary>
        public bool IsSave = false;

        #region 窗体事件

        protected override void DataSetServicesToolboxSetSmallForm_Shown(object sender, System.EventArgs e)
        {
            // Loads only services whose Msc_Status is '上架'; cells are added in field-list order,
            // so the service number goes into the first grid column and the content text into the
            // second.
            DataTable dt = mcbll.GetView_Custom("tb_ErpMemberCardServiceContentSet", "Msc_Status = '上架'", "", "Msc_MemberServiceNumber,Msc_MemberServiceContent,Msc_Type,Msc_CostPrice,Msc_SalePrice,Msc_ServiceRemark").Tables[0];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataGridViewRow dgvr = new DataGridViewRow();
                DataGridViewCell dgvc = null;

                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dt.Rows[i][dt.Columns[j].ToString().Trim()].ToString().Trim();

                    dgvr.Cells.Add(dgvc);
                }

                this.dgvData.Rows.Add(dgvr);
            }
        }

        /// <summary>
        /// 双击选中listbox的数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void lstData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.lstData.Items.Count > 0)
            {
                if (this.lstData.SelectedIndex >= 0)
                {
                    int SelIndex = this.lstData.SelectedIndex;

                    // Removing the same index from both lists keeps each service number matched to
                    // its shown text.
                    this.lstData.Items.RemoveAt(SelIndex);
                    listbox.Items.RemoveAt(SelIndex);
                }
            }
        }

        /// <summary>
        /// 选中明细选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Ignores the double-click unless there is a current row and a current cell, both at
            // valid indexes.
            if (this.dgvData.CurrentRow != null && this.dgvData.CurrentRow.Index != -1 && this.dgvData.CurrentCell.ColumnIndex != -1)
            {
                if (this.dgvData.Rows.Count > 0)
                {
                    bool isCanAdd = true;

                    if (this.lstData.Items.Count > 0)
                    {
                        for (int i = 0; i < this.lstData.Items.Count; i++)
                        {
                            // Duplicates are found by the shown content text, not by service
                            // number, so two services with the same text cannot both be picked.
                            if (this.lstData.Items[i].ToString().Trim() == this.dgvData.CurrentRow.Cells["Column2"].Value.ToString().Trim())
                            {
                                isCanAdd = false;
                            }
                        }
                    }

                    if (isCanAdd)
                    {
                        this.lstData.Items.Add(this.dgvData.CurrentRow.Cells["Column2"].Value);
                        listbox.Items.Add(this.dgvData.CurrentRow.Cells["Column1"].Value);
                    }
                    else
                    {
                        MessageBoxCustom.Show("此服务已经有选中过");
                    }
                }

                // Clearing the selection afterwards leaves the Add button with no selected rows to
                // copy until the user selects again.
                this.dgvData.ClearSelection();
            }
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAdd_Click(object sender, System.EventArgs e)
        {
            if (this.dgvData.Rows.Count > 0)
            {
                // Copies every selected row; duplicates are skipped without a message, unlike the
                // double-click path.
                for (int r = 0; r < this.dgvData.SelectedRows.Count; r++)
                {
                    bool isCanAdd = true;

                    if (this.lstData.Items.Count > 0)
                    {
                        for (int i = 0; i < this.lstData.Items.Count; i++)
                        {
                            if (this.lstData.Items[i].ToString().Trim() == this.dgvData.SelectedRows[r].Cells["Column2"].Value.ToString().Trim())
                            {
                                isCanAdd = false;
                            }
                        }
                    }

                    if (isCanAdd)
                    {
                        this.lstData.Items.Add(this.dgvData.SelectedRows[r].Cells["Column2"].Value);
                        listbox.Items.Add(this.dgvData.SelectedRows[r].Cells["Column1"].Value);
                    }
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRemoved_Click(object sender, System.EventArgs e)
        {
            if (this.lstData.Items.Count > 0)
            {
                int SelIndex = this.lstData.SelectedIndex;

                if (SelIndex >= 0)
                {
                    this.lstData.Items.RemoveAt(SelIndex);
                    listbox.Items.RemoveAt(SelIndex);
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, System.EventArgs e)
        {
            // An empty pick list leaves IsSave false, so closing with nothing picked does not
            // count as a save.
            if (listbox.Items.Count > 0)
            {
                IsSave = true;
            }

            this.Close();
        }

        protected override void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
