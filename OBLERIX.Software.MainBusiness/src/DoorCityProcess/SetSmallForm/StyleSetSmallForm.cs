/*
 * Keeps a list of style records in a grid and lets the user add, edit or delete them. The Shown
 * handler reloads every style into the grid, and the save and delete handlers call it again to
 * refresh the list. Double-clicking a row copies its ID into StrID and its name and description
 * into the text boxes. A non-empty StrID puts save into update mode, and delete needs one to act.
 * In add mode, save caps the total at 15 styles, rejects a name that already exists, and stores
 * the browsed image path on the new record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.DiscBurner;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    public class StyleSetSmallForm : OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.StyleSetSmallForm
    {
        private string _oldpath;

        #region 属性
        /// <summary>
        /// 原来图片路径
        /// </summary>
        private string OldPath
        {
            set { _oldpath = value; }
            get { return _oldpath; }
        }
        //ID
        string StrID = "";
        #endregion

        #region 事件



        /// <summary>
        /// 风格窗体加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void StyleSetSmallForm_Shown(object sender, EventArgs e)
        {
            BLL_ErpStyle bllErpStyle = new BLL_ErpStyle();
            // Rows come back in descending ID order, so the newest style is listed first and gets
            // sequence number 1.
            DataTable tblErpStyle = bllErpStyle.GetAllList("ID desc").Tables[0];

            // This handler is re-run after each save and delete, so the grid is cleared first;
            // without this every reload would append a second copy of all rows.
            dgvStyleData.Rows.Clear();

            for (int j = 0; j < tblErpStyle.Rows.Count; j++)
            {
                DataGridViewRow dgvRow = new DataGridViewRow();
                DataGridViewCell dgvCell = null;

                dgvCell = new DataGridViewTextBoxCell();
                // The first cell is the 1-based position in the list, not the record ID: the third
                // row shows 3 whatever its ID is.
                dgvCell.Value = j + 1;
                dgvRow.Cells.Add(dgvCell);

                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = tblErpStyle.Rows[j]["Style_Name"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);

                dgvCell = new DataGridViewTextBoxCell();
                dgvCell.Value = tblErpStyle.Rows[j]["Style_Description"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);

                //ID
                dgvCell = new DataGridViewTextBoxCell();
                // Cells are added in column order, so this ID lands in the fourth column, which
                // the double-click handler reads back by the name Column4.
                dgvCell.Value = tblErpStyle.Rows[j]["ID"].ToString().Trim();
                dgvRow.Cells.Add(dgvCell);

                dgvStyleData.Rows.Add(dgvRow);
            }
        }

        /// <summary>
        /// 风格数据区双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvStyleData_DoubleClick(object sender, EventArgs e)
        {
            // CurrentRow is null when no row is current, which would make the reads below throw.
            if (dgvStyleData.Rows.Count > 0 && dgvStyleData.CurrentRow != null)
            {
                // Setting StrID switches the form to edit mode: the next save updates this record
                // and delete targets it.
                StrID = dgvStyleData.Rows[dgvStyleData.CurrentRow.Index].Cells["Column4"].Value.ToString();
                txtStyleName.Text = dgvStyleData.Rows[dgvStyleData.CurrentRow.Index].Cells["Column2"].Value.ToString();
                txtStyleProfile.Text = dgvStyleData.Rows[dgvStyleData.CurrentRow.Index].Cells["Column3"].Value.ToString();
            }
        }

        /// <summary>
        /// 浏览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog's return value is not checked; only a non-empty FileName decides
                // whether an image is loaded.
                openFileDialog1.ShowDialog(this);

                if (openFileDialog1.FileName.Length > 0)
                {
                    // Image.FromFile throws on a file that is not a readable image; the empty
                    // catch then leaves the text box and picture unchanged.
                    Image insertimg = Image.FromFile(openFileDialog1.FileName);
                    txtOriginalImageName.Text = openFileDialog1.FileName;
                    pctOriginalImage.Image = insertimg;
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpStyle bllStyle = new BLL_ErpStyle();

                // A non-empty StrID (set by a grid double-click) selects update, an empty one
                // selects insert.
                if (StrID != "")
                {
                    #region 修改

                    if (string.IsNullOrEmpty(txtStyleName.Text) == true)
                    {
                        MessageBoxCustom.Show("风格名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                        txtStyleName.Focus();
                        return;
                    }

                    // The record is looked up again because it may have been deleted since it was
                    // picked; on a miss StrID is cleared, so the next save becomes an insert.
                    if (bllStyle.Exists("ID", StrID) == false)
                    {
                        MessageBoxCustom.Show("此风格不存在不能修改！", "提示消息!", MessageBoxButtons.OK);
                        txtStyleName.Text = "";
                        StrID = "";
                        txtStyleName.Focus();
                        return;
                    }
                    if (File.Exists(txtOriginalImageName.Text.Trim()) == true)
                    {

                        if (File.Exists(OldPath) == true)
                        {
                        }
                    }

                    // Only the name, description and update time are changed on the loaded record;
                    // the image path in the text box is not written in this branch.
                    Model_ErpStyle modelErpStyle = bllStyle.GetModel(Convert.ToInt32(StrID));

                    modelErpStyle.Style_Name = txtStyleName.Text.Trim();
                    modelErpStyle.Style_Description = txtStyleProfile.Text.Trim();
                    modelErpStyle.Style_UpdateDatetime = System.DateTime.Now;
                    if (bllStyle.UpdateStyle(modelErpStyle) == true)
                    {
                        // Clearing StrID before the reload returns the form to insert mode once
                        // the update succeeds.
                        StrID = "";
                        StyleSetSmallForm_Shown(this, null);
                    }
                    else
                    {
                        MessageBoxCustom.Show("修改失败！", "提示消息!", MessageBoxButtons.OK);

                    }
                    #endregion
                }
                else
                {
                    #region 增加
                    //不允许超过15个风格
                    if (Convert.ToInt32(bllStyle.GetRecordCount("")) >= 15)
                    {
                        // The count uses an empty filter, so every stored style counts; with 15
                        // already saved the insert stops here before any other check.
                        MessageBoxCustom.Show("风格设置最多只能设置15个", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    if (string.IsNullOrEmpty(txtStyleName.Text) == true)
                    {
                        MessageBoxCustom.Show("风格名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                        txtStyleName.Focus();
                        return;
                    }

                    // On a name match the name box is cleared, and nothing is inserted.
                    if (bllStyle.Exists("Style_Name", txtStyleName.Text) == true)
                    {
                        MessageBoxCustom.Show("风格名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                        txtStyleName.Text = "";
                        txtStyleName.Focus();
                        return;
                    }

                    if (File.Exists(txtOriginalImageName.Text.Trim()) == true)
                    {
                    }

                    Model_ErpStyle modelErpStyle = new Model_ErpStyle();

                    modelErpStyle.Style_Name = txtStyleName.Text.Trim();
                    modelErpStyle.Style_Description = txtStyleProfile.Text.Trim();
                    // The same trimmed path text is stored as both the thumbnail and the album
                    // value; the image file itself is not touched here.
                    modelErpStyle.Style_PhotoThumbnail = txtOriginalImageName.Text.Trim();
                    modelErpStyle.Style_PhotoAlbum = txtOriginalImageName.Text.Trim();
                    modelErpStyle.Style_Detail = "";
                    // New styles start with an empty detail and a star rating of 0.
                    modelErpStyle.Style_StarRating = 0;
                    modelErpStyle.Style_CreateDatetime = System.DateTime.Now;
                    if (bllStyle.Add(modelErpStyle) == true)
                    {
                        MessageBoxCustom.Show("新增成功！", "提示消息!", MessageBoxButtons.OK);
                        txtStyleName.Text = "";
                        txtStyleProfile.Text = "";
                        txtOriginalImageName.Text = "";
                        txtStyleName.Focus();
                        // StrID is still empty here, so after the reload the form stays in insert
                        // mode.
                        StyleSetSmallForm_Shown(this, null);

                    }
                    else
                    {
                        MessageBoxCustom.Show("新增失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                    #endregion
                }
            }
            catch (Exception ess)
            {
                // Errors from the data layer or from Convert.ToInt32 end up here and are shown as
                // a message instead of escaping the handler.
                MessageBoxCustom.Show(ess.Message, "提示消息!", MessageBoxButtons.OK);
            }


        }


        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete only works on a record picked by double-clicking the grid, which sets StrID.
            if (StrID != "")
            {
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (new BLL_ErpStyle().Delete(Convert.ToInt32(StrID)) == false)
                    {
                        MessageBoxCustom.Show("删除失败", "提示消息!", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // The grid is reloaded before the success message, so the deleted row is
                        // already gone while the message shows.
                        StyleSetSmallForm_Shown(this, null);
                        MessageBoxCustom.Show("删除成功", "提示消息!", MessageBoxButtons.OK);
                        txtOriginalImageName.Text = "";
                        txtStyleName.Text = "";
                        txtStyleProfile.Text = "";
                    }
                    // StrID is cleared whether the delete succeeded or failed, so a failed delete
                    // still leaves edit mode.
                    StrID = "";
                }
            }
            else
            {
                MessageBoxCustom.Show("请在左边数据区中选中你要删除的数据", "提示消息!", MessageBoxButtons.OK);
            }

        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion



    }
}
