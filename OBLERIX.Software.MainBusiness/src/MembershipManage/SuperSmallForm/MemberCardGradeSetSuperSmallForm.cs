/*
 * Maintains member card grades. Shown fills dgvData from mcgsbll.GetModelList, double-clicking a
 * row copies that grade into the edit boxes, and Save either updates that grade or adds a new one.
 * Both Save and Delete change the grid row by row instead of reloading it, so the grid stays in
 * step with the store. The private strNumber holds the number of the grade being edited and
 * decides between update and insert. btnCreate_Click clears it along with the boxes. IsSaveed
 * becomes true after a successful save and is read when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public class MemberCardGradeSetSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.MemberCardGradeSetSuperSmallForm
    {
        //是否保存成功
        public bool IsSaveed = false;
        /// <summary>
        /// "" means a new grade is being entered. Otherwise it holds the Mcgs_Number of the row
        /// loaded by double-click, which Save updates and Delete removes.
        /// </summary>
        private string strNumber = "";
        BLL_ErpMemberCardGradeSet mcgsbll = new BLL_ErpMemberCardGradeSet();

        public MemberCardGradeSetSuperSmallForm()
        {
        }

        #region overwrite

        protected override void MemberCardGradeSetSuperSmallForm_Shown(object sender, EventArgs e)
        {
            List<Model_ErpMemberCardGradeSet> list = mcgsbll.GetModelList("");
            for (int i = 0; i < list.Count; i++)
            {
                DataGridViewRow dgvr = new DataGridViewRow();
                DataGridViewCell dgvc = null;
                dgvc = new DataGridViewTextBoxCell();
                // Cells are added in the order number, name, amount, points, discount, remark. The
                // rest of the code reads them by the names Column1 to Column6, so this order must
                // match the grid's columns.
                dgvc.Value = list[i].Mcgs_Number.Trim();
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = list[i].Mcgs_GradeName.Trim();
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                // Shown rows format the amount with group separators and two decimals, so 1234.5
                // appears as 1,234.50. Rows added by Save use plain ToString and show 1234.5.
                dgvc.Value = list[i].Mcgs_AmountStart.ToString("#,##0.00");
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = list[i].Mcgs_PointsStart.ToString().Trim();
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = list[i].Mcgs_Discount.ToString().Trim();
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = list[i].Mcgs_Remark.Trim();
                dgvr.Cells.Add(dgvc);
                dgvData.Rows.Add(dgvr);
            }
        }

        /// <summary>
        /// Accepts only numeric characters and control keys such as Backspace. Save still runs
        /// int.TryParse, which catches pasted text and values too large for int.
        /// </summary>
        protected override void txtGradePoints_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        protected override void txtGradeDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == ".")
            {
                // Allows at most one decimal point. Pasted text bypasses this filter, so the
                // save checks the format again.
                if (!(txtGradeDiscount.Text.Trim().IndexOf('.') == -1))
                {
                    e.Handled = true;
                }
            }
            else if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        protected override void txtGradeAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the discount box: digits, control keys and at most one '.'.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (!(txtGradeAmount.Text.Trim().IndexOf('.') == -1))
                {
                    e.Handled = true;
                }
            }
            else if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                // A -1 index means the header row or column was clicked, so nothing is loaded.
                if (e.ColumnIndex != -1 && e.RowIndex != -1)
                {
                    // Loading a row's number into strNumber switches Save into update mode, and
                    // the button caption changes to match.
                    strNumber = dgvData.CurrentRow.Cells["Column1"].Value.ToString().Trim();
                    txtGradeName.Text = dgvData.CurrentRow.Cells["Column2"].Value.ToString().Trim();
                    // A formatted amount such as 1,234.50 is copied as it is. decimal.TryParse and
                    // Convert.ToDecimal accept group separators in the current culture, so it
                    // still parses on Save.
                    txtGradeAmount.Text = dgvData.CurrentRow.Cells["Column3"].Value.ToString().Trim();
                    txtGradePoints.Text = dgvData.CurrentRow.Cells["Column4"].Value.ToString().Trim();
                    txtGradeDiscount.Text = dgvData.CurrentRow.Cells["Column5"].Value.ToString().Trim();
                    txtGradeRemark.Text = dgvData.CurrentRow.Cells["Column6"].Value.ToString().Trim();
                    btnSave.Text = "  修  改";
                }
            }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // The emptiness checks run before the format check so that each blank field gets its
            // own message.
            if (txtGradeAmount.Text.Trim() == "")
            {
                MessageBoxCustom.Show("等级金额不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (txtGradeDiscount.Text.Trim() == "")
            {
                MessageBoxCustom.Show("等级折扣不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (txtGradeName.Text.Trim() == "")
            {
                MessageBoxCustom.Show("等级名称不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (txtGradePoints.Text.Trim() == "")
            {
                MessageBoxCustom.Show("等级积分不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            decimal decCheck;
            int intCheck;
            // The parsed values are discarded. This check only guarantees that the
            // Convert.ToDecimal and Convert.ToInt32 calls below cannot throw. A points value such
            // as 99999999999 fails here because it does not fit in int.
            if (!decimal.TryParse(txtGradeAmount.Text, out decCheck) || !int.TryParse(txtGradePoints.Text, out intCheck) || !decimal.TryParse(txtGradeDiscount.Text, out decCheck))
            {
                MessageBoxCustom.Show("等级金额、积分或折扣格式不正确", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // One timestamp is used both for the new grade number and for the create or update
            // time, so the two always agree.
            DateTime time = DateTime.Now;
            string userID = LoginUserModel.User_EmployeeID;
            //判断在grid中是否存在此等级名称
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim() != strNumber.Trim())
                {
                    if (dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim() == txtGradeName.Text.Trim())
                    {
                        MessageBoxCustom.Show("等级名称已在规则中存在", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
            }

            if (strNumber.Trim() != "")
            {
                if (MessageBoxCustom.Show("您确定要修改吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // The grade is looked up by Mcgs_Number. Only the edited fields and the update
                // audit fields are overwritten.
                Model_ErpMemberCardGradeSet mdl = mcgsbll.GetModel("Mcgs_Number", strNumber);
                mdl.Mcgs_GradeName = txtGradeName.Text;
                mdl.Mcgs_AmountStart = Convert.ToDecimal(txtGradeAmount.Text);
                mdl.Mcgs_PointsStart = Convert.ToInt32(txtGradePoints.Text);
                mdl.Mcgs_Discount = Convert.ToDecimal(txtGradeDiscount.Text);
                mdl.Mcgs_Remark = txtGradeRemark.Text.Trim();
                mdl.Mcgs_UpdateDatetime = time;
                mdl.Mcgs_UpdateName = userID;

                if (!(mcgsbll.Update(mdl, "ID", "=", "ID")))
                {
                    MessageBoxCustom.Show("修改失败", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Only the first row with a matching number is updated. The amount is written as
                // typed, without the #,##0.00 format.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim() == strNumber)
                    {
                        dgvData.Rows[i].Cells["Column2"].Value = txtGradeName.Text.Trim();
                        dgvData.Rows[i].Cells["Column3"].Value = txtGradeAmount.Text.Trim();
                        dgvData.Rows[i].Cells["Column4"].Value = txtGradePoints.Text.Trim();
                        dgvData.Rows[i].Cells["Column5"].Value = txtGradeDiscount.Text.Trim();
                        dgvData.Rows[i].Cells["Column6"].Value = txtGradeRemark.Text.Trim();
                        break;
                    }
                }
                // strNumber stays set after an update, so the form remains in edit mode and a
                // second Save updates the same grade again.
                MessageBoxCustom.Show("修改成功", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                if (MessageBoxCustom.Show("您确定要保存吗？", "", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                Model_ErpMemberCardGradeSet mdl = new Model_ErpMemberCardGradeSet();
                // Produces "GS_" followed by 17 digits running from year to millisecond, taken
                // from the shared timestamp.
                mdl.Mcgs_Number = "GS_" + time.ToString("yyyyMMddHHmmssfff");
                mdl.Mcgs_GradeName = txtGradeName.Text;
                mdl.Mcgs_AmountStart = Convert.ToDecimal(txtGradeAmount.Text);
                mdl.Mcgs_PointsStart = Convert.ToInt32(txtGradePoints.Text);
                mdl.Mcgs_Discount = Convert.ToDecimal(txtGradeDiscount.Text);
                mdl.Mcgs_Remark = txtGradeRemark.Text.Trim();
                mdl.Mcgs_CreateDatetime = time;
                mdl.Mcgs_CreateName = userID;

                if (!(mcgsbll.Add(mdl)))
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                DataGridViewRow dgvr = new DataGridViewRow();
                DataGridViewCell dgvc = null;
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = mdl.Mcgs_Number.Trim();
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = mdl.Mcgs_GradeName.Trim();
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                // New rows show the amount unformatted, unlike rows loaded in Shown.
                dgvc.Value = mdl.Mcgs_AmountStart.ToString().Trim();
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = mdl.Mcgs_PointsStart.ToString().Trim();
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = mdl.Mcgs_Discount.ToString().Trim();
                dgvr.Cells.Add(dgvc);
                dgvc = new DataGridViewTextBoxCell();
                dgvc.Value = mdl.Mcgs_Remark.Trim();
                dgvr.Cells.Add(dgvc);
                dgvData.Rows.Add(dgvr);

                // Clears the boxes and strNumber, so the next Save adds another grade instead of
                // updating this one.
                btnCreate_Click(this, null);
                MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
            }
            // Reached only after a confirmed, successful update or insert. A declined confirmation
            // or a failed write returns earlier.
            IsSaveed = true;
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                // Delete works only on a grade loaded by double-click. With strNumber "", the
                // click does nothing.
                if (strNumber != "")
                {
                    if (MessageBoxCustom.Show("你确定要删除此等级", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    // The store is changed first, and the grid row is removed only after a
                    // successful delete.
                    if (!(mcgsbll.Delete(strNumber, "Mcgs_Number", "=")))
                    {
                        MessageBoxCustom.Show("删除失败", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    for (int i = 0; i < dgvData.Rows.Count; i++)
                    {
                        if (dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim() == strNumber)
                        {
                            dgvData.Rows.RemoveAt(i);
                            break;
                        }
                    }
                    // Resets the edit boxes and strNumber so that the deleted grade's number does
                    // not stay loaded.
                    btnCreate_Click(this, null);
                    MessageBoxCustom.Show("删除成功", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        protected override void btnCreate_Click(object sender, EventArgs e)
        {
            txtGradeAmount.Text = "";
            txtGradeDiscount.Text = "";
            txtGradeName.Text = "";
            txtGradePoints.Text = "";
            txtGradeRemark.Text = "";
            strNumber = "";
            btnSave.Text = "  保  存";
        }
        protected override void MemberCardGradeSetSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close prompt appears only while a grade is loaded for editing and nothing has
            // been saved since the form opened. After any successful save, IsSaveed stays true and
            // the form closes without asking.
            if (strNumber != "")
            {
                if (!IsSaveed)
                {
                    if (MessageBoxCustom.Show("确定要关闭吗", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion overwrite
    }
}
