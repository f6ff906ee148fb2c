/*
 * Creates a dress send-wash order: a header record plus one detail record per dress in the grid.
 * When the form is shown, it fills in the creator, the current time and the next order number, and
 * adds one grid row for each comma-separated dress number the caller put in Dsfm_DressNumber.
 * Clicking a row loads that dress's picture. Saving validates the inputs, writes the header and
 * then the details, and sets bl before closing so that FormClosed reports DialogResult.OK to the
 * code that opened the form. The two date boxes are filled with today's date on entry and reset to
 * it when left with invalid text.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using System.Data;
using OBLERIX.Model;
using System.Drawing;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.Valet
{
    public class FrmDressValet : Software.UI.Dresses.DressManagement.Valet.FrmDressValet
    {
        /// <summary>
        /// Comma-separated dress numbers, e.g. "A1,A2". These must be set before the form is shown,
        /// because the Shown handler reads them once.
        /// </summary>
        public string Dsfm_DressNumber;
        /// <summary>
        /// Set to true only after a save completes, and read when the form closes to decide the
        /// result.
        /// </summary>
        private Boolean bl = false;
        public FrmDressValet()
        {
            this.FormClosed += new FormClosedEventHandler(FrmDressValet_FormClosed);
        }

        /// <summary>
        /// 关闭的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDressValet_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bl)
            {
                // Closing without saving leaves the result unchanged, so the caller's OK check is
                // skipped.
                this.DialogResult = DialogResult.OK;
            }
        }
        protected override void FrmDressValet_Shown(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpDressFrom eDF = new BLL_ErpDressFrom();
                DataTable dt = new DataTable();
                this.txtDsro_CreateName.Text = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
                this.txtDsro_CreateDateTime.Text = DateTime.Now.ToString();
                BindDsro_Number();
                if (!string.IsNullOrEmpty(this.Dsfm_DressNumber))
                {
                    // Each number is looked up separately. If a number has no match, Rows[0]
                    // throws, the remaining numbers are skipped, and the rows already added stay
                    // in the grid.
                    string[] dressNumbers = this.Dsfm_DressNumber.Split(',');
                    for (int i = 0; i < dressNumbers.Length; i++)
                    {
                        dt = eDF.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + dressNumbers[i].Replace("'", "''") + "'").Tables[0];
                        DataGridViewRow dgvr = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        // Cells are added by position as number, name, quantity, cost and sale
                        // price; the save step reads them back by column name, so the grid's
                        // column order must match.
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[0]["Dsfm_DressNumber"].ToString().Trim();
                        dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[0]["Dsfm_DressName"].ToString().Trim();
                        dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // Every dress is added with a quantity of 1.
                        cell.Value = "1";
                        dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[0]["Dsfm_CostPrice"].ToString().Trim();
                        dgvr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = dt.Rows[0]["Dsfm_SalePrice"].ToString().Trim();
                        dgvr.Cells.Add(cell);
                        this.dgv.Rows.Add(dgvr);
                    }
                    this.dgv.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #region 绑定订单号
        /// <summary>
        /// 绑定订单号
        /// </summary>
        public void BindDsro_Number()
        {
            DataTable dt = new DataTable();
            BLL_ErpDressSendWashOrder bll = new BLL_ErpDressSendWashOrder();
            // The list is fetched only to test whether any send-wash order exists; its rows are
            // not used.
            dt = bll.GetAllList("ID desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                int number = Convert.ToInt32(bll.Get_Max_Dsro_Number());//获得最大的订单号
                // The new number is the prefix followed by max + 1 with no fixed width, e.g. max 5
                // gives LFSX006 and max 12 gives LFSX0013.
                this.txtDsro_Number.Text = "LFSX00" + Convert.ToInt32(number + 1);
            }
            else
            {
                // When no order exists yet, the first number is LFSX001.
                this.txtDsro_Number.Text = "LFSX001";
            }
        }
        #endregion
        protected override void dgv_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                BLL_ErpDressFrom eDF = new BLL_ErpDressFrom();
                DataTable dt = new DataTable();
                string Dsfm_DressNumber = this.dgv.CurrentRow.Cells["Dsfm_DressNumber"].Value.ToString();
                dt = eDF.View_tb_ErpDressFrom(" and Dsfm_DressNumber='" + Dsfm_DressNumber.Replace("'", "''") + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // The image path is the dress folder joined with the stored relative picture
                    // path, and nothing happens when the dress is not found.
                    this.picDsfm_PicturePath.Image = Image.FromFile(System.IO.Path.GetFullPath(BLL_ErpDressFrom.GetDressFromPath() + "\\" + dt.Rows[0]["Dsfm_PicturePath"]));
                }
            }

        }
     
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpDressSendWashOrder bll_dswo = new BLL_ErpDressSendWashOrder();
                Model_ErpDressSendWashOrder model_dswo = new Model_ErpDressSendWashOrder();
                BLL_ErpDressSendWashDetail bll_dswd = new BLL_ErpDressSendWashDetail();
                Model_ErpDressSendWashDetail model_dswd = new Model_ErpDressSendWashDetail();
                BLL_ErpDressFrom bll_dressfrom = new BLL_ErpDressFrom();
                Model_ErpDressFrom model_dressfrom = new Model_ErpDressFrom();
                // The checks run in order: number, at least one dress, send time, return time,
                // then send time not later than return time (equal times pass).
                if (string.IsNullOrEmpty(this.txtDsro_Number.Text))
                {
                    MessageBoxCustom.Show("单号不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (this.dgv.Rows.Count == 0)
                {
                    MessageBoxCustom.Show("礼服资料不能为空！请选择礼服！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(this.txtDsro_TakeDressTime.Text))
                {
                    MessageBoxCustom.Show("送洗时间不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(this.txtDsro_ReservationBackTime.Text))
                {
                    MessageBoxCustom.Show("还回时间不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (!string.IsNullOrEmpty(this.txtDsro_TakeDressTime.Text.Trim()) && !string.IsNullOrEmpty(this.txtDsro_ReservationBackTime.Text.Trim()))
                {
                    if (Convert.ToDateTime(this.txtDsro_TakeDressTime.Text) > Convert.ToDateTime(this.txtDsro_ReservationBackTime.Text))
                    {
                        MessageBoxCustom.Show("送洗时间必须小于还回时间！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                #region
                model_dswo.Dswo_Number = this.txtDsro_Number.Text.Trim();
                model_dswo.Dswo_SendWashTime = Convert.ToDateTime(this.txtDsro_TakeDressTime.Text);
                model_dswo.Dswo_ReservationBackTime = Convert.ToDateTime(this.txtDsro_ReservationBackTime.Text);
                model_dswo.Dswo_Remark = this.txtDsro_Remark.Text.Trim();
                model_dswo.Dswo_CreateDateTime = DateTime.Now;
                model_dswo.Dswo_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                // The header is written before the details, each through its own call. An
                // exception part-way leaves the earlier writes in place and ends in the catch,
                // without closing the form.
                bll_dswo.Add(model_dswo);
                if (this.dgv.Rows.Count > 0)
                {
                    for (int i = 0; i < this.dgv.Rows.Count; i++)
                    {
                        // One detail model is reused, and every field is reassigned on each pass
                        // before Add.
                        model_dswd.Dswd_Number = model_dswo.Dswo_Number;
                        model_dswd.Dswd_DressNumber = this.dgv.Rows[i].Cells["Dsfm_DressNumber"].Value.ToString();
                        model_dswd.Dswd_DressName = this.dgv.Rows[i].Cells["Dsfm_DressName"].Value.ToString();
                        model_dswd.Dswd_SendWashQuantity = Convert.ToInt32(this.dgv.Rows[i].Cells["Dsfm_DressQuantity"].Value);
                        model_dswd.Dswd_CostPrice =  Convert.ToDecimal(this.dgv.Rows[i].Cells["Dsfm_CostPrice"].Value);
                        model_dswd.Dswd_SalePrice =  Convert.ToDecimal(this.dgv.Rows[i].Cells["Dsfm_SalePrice"].Value);
                        model_dswd.Dswd_CreateDatetime = DateTime.Now; 
                        model_dswd.Dswd_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        // Convert.ToDateTime(null) yields DateTime.MinValue, so the back time
                        // starts at the minimum date.
                        model_dswd.Dswd_BackTime = Convert.ToDateTime(null);
                        model_dswd.Dswd_BackStatus = "3";
                        model_dswd.Dswd_BackRemark = "";
                        bll_dswd.Add(model_dswd);
                    }
                }
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                #endregion
                // bl must be set before Close, because FormClosed reads it during Close.
                bl = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Clear resets the remark, number, creator and time, but leaves the grid and both date
            // boxes unchanged.
            this.txtDsro_Remark.Text = "";
            this.BindDsro_Number();
            this.txtDsro_CreateName.Text = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
            this.txtDsro_CreateDateTime.Text = DateTime.Now.ToString();
        }

        protected override void txtDsro_ReservationBackTime_Leave(object sender, EventArgs e)
        {
            if (this.txtDsro_ReservationBackTime.Text.Trim() != "")
            {
                // A blank box is left blank so the save check catches it. Invalid text is replaced
                // with today's date after the message.
                if (OBLERIX.Command.Command_Validate.IsDateTime(this.txtDsro_ReservationBackTime.Text.Trim()) == false)
                {
                    this.txtDsro_ReservationBackTime.Text = "";
                    MessageBoxCustom.Show("还回时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    this.txtDsro_ReservationBackTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
                }
            }
        }

        protected override void txtDsro_ReservationBackTime_Enter(object sender, EventArgs e)
        {
            if (this.txtDsro_ReservationBackTime.Text == "")
            {
                // Entering an empty box pre-fills it with today's date as yyyy-MM-dd.
                this.txtDsro_ReservationBackTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");//现在的时间
            }
        }

        protected override void txtDsro_TakeDressTime_Leave(object sender, EventArgs e)
        {
            if (this.txtDsro_TakeDressTime.Text.Trim() != "")
            {
                // This follows the same rules as the return-time box: blank is left alone, and
                // invalid text becomes today's date.
                if (OBLERIX.Command.Command_Validate.IsDateTime(this.txtDsro_TakeDressTime.Text.Trim()) == false)
                {
                    this.txtDsro_TakeDressTime.Text = "";
                    MessageBoxCustom.Show("取衣时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                    this.txtDsro_TakeDressTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
                }
            }
        }

        protected override void txtDsro_TakeDressTime_Enter(object sender, EventArgs e)
        {
            if (this.txtDsro_TakeDressTime.Text == "")
            {
                // Fills an empty box with today's date on entry, as the return-time box does.
                this.txtDsro_TakeDressTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
        }
    }
       
}
