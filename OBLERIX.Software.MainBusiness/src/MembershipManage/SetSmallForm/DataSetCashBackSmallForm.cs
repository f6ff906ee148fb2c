/*
 * Shows and edits the package cash-back setting: a single stored value of the form
 * "count|r1,r2,...", where count is how many consumptions get a cash-back share (1 to 10) and each
 * r is that consumption's percentage. On show, the form clears all ten ratio boxes, then parses
 * the stored value and fills and enables only the first count boxes. Leaving the count box enables
 * or clears boxes to match the new count. On OK, the enabled boxes are summed and joined back into
 * the same format, and the value is saved only when the sum is exactly 100.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 系统套系返现设置
    /// </summary>
    public class DataSetCashBackSmallForm : OBLERIX.Software.UI.MembershipManage.SetSmallForm.DataSetCashBackSmallForm
    {
        /// <summary>
        /// The shared configuration access object, used both to read the 'Proportion' row on show
        /// and to save it on OK.
        /// </summary>
        private BLL_ErpSystemConfigure bll = new BLL_ErpSystemConfigure();

        public DataSetCashBackSmallForm()
        {
        }

        #region//====virtual=======

        /// <summary>
        /// 进入界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void CashBackCardCashBackProportionSuperSmallForm_Shown(object sender, EventArgs e)
        {
            // The reset runs first so that boxes beyond the stored count end up disabled and
            // showing "0" rather than keeping earlier contents.
            AllEnabledFalse();

            // Only the first row returned is used; with no matching row, Rows[0] throws.
            DataTable dt = bll.GetList("Sconfig_Code='Proportion'", "ID desc").Tables[0];
            string[] item;  //存储总张数及消费返现比例
            string[] items; //存储消费返现比例
            string proportionSetting = dt.Rows[0]["Sconfig_Value"].ToString().Trim();
            // The stored value must contain a '|' with the count before it and the comma-separated
            // ratios after it, otherwise item[1] is out of range.
            item = proportionSetting.Split('|');
            //总张数赋值
            this.txtCardsNo.Text = item[0].Trim();
            //总体套系返现赋值
            string packageRates = item[1].Trim();
            items = packageRates.Split(',');

            // For example, "3|50,30,20" fills txtOne to txtThree with 50, 30 and 20 and enables
            // them, while the other seven stay disabled at "0". The items array must hold at least
            // count entries, or the indexing below throws. A count of 0 enables nothing, and
            // counts above 10 only loop through cases the switch ignores.
            for (int i = 1; i <= Convert.ToInt32(item[0].Trim()); i++)
            {
                switch (i)
                {
                    case 1:
                        this.txtOne.Text = items[0].Trim();
                        this.txtOne.Enabled = true;
                        break;
                    case 2:
                        this.txtTwo.Text = items[1].Trim();
                        this.txtTwo.Enabled = true;
                        break;
                    case 3:
                        this.txtThree.Text = items[2].Trim();
                        this.txtThree.Enabled = true;
                        break;
                    case 4:
                        this.txtFour.Text = items[3].Trim();
                        this.txtFour.Enabled = true;
                        break;
                    case 5:
                        this.txtFive.Text = items[4].Trim();
                        this.txtFive.Enabled = true;
                        break;
                    case 6:
                        this.txtSix.Text = items[5].Trim();
                        this.txtSix.Enabled = true;
                        break;
                    case 7:
                        this.txtSeven.Text = items[6].Trim();
                        this.txtSeven.Enabled = true;
                        break;
                    case 8:
                        this.txtEight.Text = items[7].Trim();
                        this.txtEight.Enabled = true;
                        break;
                    case 9:
                        this.txtNine.Text = items[8].Trim();
                        this.txtNine.Enabled = true;
                        break;
                    case 10:
                        this.txtTen.Text = items[9].Trim();
                        this.txtTen.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Disables all ten ratio boxes and sets each to "0". It leaves txtCardsNo untouched. It is
        /// called on show before loading, and when the count becomes 0 or cannot be parsed.
        /// </summary>
        private void AllEnabledFalse()
        {
            this.txtOne.Enabled = false; this.txtOne.Text = "0";
            this.txtTwo.Enabled = false; this.txtTwo.Text = "0";
            this.txtThree.Enabled = false; this.txtThree.Text = "0";
            this.txtFour.Enabled = false; this.txtFour.Text = "0";
            this.txtFive.Enabled = false; this.txtFive.Text = "0";
            this.txtSix.Enabled = false; this.txtSix.Text = "0";
            this.txtSeven.Enabled = false; this.txtSeven.Text = "0";
            this.txtEight.Enabled = false; this.txtEight.Text = "0";
            this.txtNine.Enabled = false; this.txtNine.Text = "0";
            this.txtTen.Enabled = false; this.txtTen.Text = "0";
        }

        /// <summary>
        /// 总张数失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCardsNo_Leave(object sender, EventArgs e)
        {
            // An empty count is replaced with "0", but the ratio boxes are left exactly as they
            // were.
            if (this.txtCardsNo.Text.Trim() != "")
            {
                try
                {
                    // Non-numeric or overflowing text throws here and is handled by the catch
                    // below, which clears every ratio box. A negative count or one above 10 leaves
                    // the boxes unchanged.
                    if (Convert.ToInt32(this.txtCardsNo.Text.Trim()) <= 10 && Convert.ToInt32(this.txtCardsNo.Text.Trim()) > 0)
                    {
                        // Walks down from 10 to count+1, disabling those boxes and resetting their
                        // values. For example, a count of 4 clears boxes 5 to 10.
                        for (int i = 10; i > Convert.ToInt32(this.txtCardsNo.Text.Trim()); i--)
                        {
                            switch (i)
                            {
                                case 1:
                                    this.txtOne.Enabled = false;
                                    this.txtOne.Text = "0";
                                    break;
                                case 2:
                                    this.txtTwo.Enabled = false;
                                    this.txtTwo.Text = "0";
                                    break;
                                case 3:
                                    this.txtThree.Enabled = false;
                                    this.txtThree.Text = "0";
                                    break;
                                case 4:
                                    this.txtFour.Enabled = false;
                                    this.txtFour.Text = "0";
                                    break;
                                case 5:
                                    this.txtFive.Enabled = false;
                                    this.txtFive.Text = "0";
                                    break;
                                case 6:
                                    this.txtSix.Enabled = false;
                                    this.txtSix.Text = "0";
                                    break;
                                case 7:
                                    this.txtSeven.Enabled = false;
                                    this.txtSeven.Text = "0";
                                    break;
                                case 8:
                                    this.txtEight.Enabled = false;
                                    this.txtEight.Text = "0";
                                    break;
                                case 9:
                                    this.txtNine.Enabled = false;
                                    this.txtNine.Text = "0";
                                    break;
                                case 10:
                                    this.txtTen.Enabled = false;
                                    this.txtTen.Text = "0";
                                    break;
                            }
                        }
                        // Re-enables boxes 1 to count without touching their text, so values
                        // already typed in are kept when the count grows or shrinks.
                        for (int i = Convert.ToInt32(this.txtCardsNo.Text.Trim()); i > 0; i--)
                        {
                            switch (i)
                            {
                                case 1:
                                    this.txtOne.Enabled = true;
                                    break;
                                case 2:
                                    this.txtTwo.Enabled = true;
                                    break;
                                case 3:
                                    this.txtThree.Enabled = true;
                                    break;
                                case 4:
                                    this.txtFour.Enabled = true;
                                    break;
                                case 5:
                                    this.txtFive.Enabled = true;
                                    break;
                                case 6:
                                    this.txtSix.Enabled = true;
                                    break;
                                case 7:
                                    this.txtSeven.Enabled = true;
                                    break;
                                case 8:
                                    this.txtEight.Enabled = true;
                                    break;
                                case 9:
                                    this.txtNine.Enabled = true;
                                    break;
                                case 10:
                                    this.txtTen.Enabled = true;
                                    break;
                            }
                        }
                    }
                    else if (Convert.ToInt32(this.txtCardsNo.Text.Trim()) == 0)
                    {
                        AllEnabledFalse();
                    }
                }
                catch
                {
                    // A count that cannot be converted leaves its text as typed, but every ratio
                    // box is disabled and zeroed.
                    AllEnabledFalse();
                }
            }
            else
            {
                this.txtCardsNo.Text = "0";
            }
        }
        
        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // A count outside 1 to 10 does nothing: no check, no message and no save. Text that does
            // not parse throws here.
            if (Convert.ToInt32(this.txtCardsNo.Text.Trim()) > 0 && Convert.ToInt32(this.txtCardsNo.Text.Trim()) <= 10)
            {
                // Only boxes 1 to count are read, so disabled boxes beyond the count never affect
                // the sum or the saved string.
                decimal ratioTotal = 0;//存储系统套系返现每次消费返现比例总和
                string packageRates = "";
                try
                {
                for (int i = 1; i <= Convert.ToInt32(this.txtCardsNo.Text.Trim()); i++)
                {
                    switch (i)
                    {
                        case 1:
                            ratioTotal += Convert.ToDecimal(this.txtOne.Text.Trim());
                            // Case 1 assigns rather than appends, so the joined string has no
                            // leading comma. For example, 50, 30 and 20 give "50,30,20".
                            packageRates = this.txtOne.Text.Trim();
                            break;
                        case 2:
                            ratioTotal += Convert.ToDecimal(this.txtTwo.Text.Trim());
                            packageRates += "," + this.txtTwo.Text.Trim();
                            break;
                        case 3:
                            ratioTotal += Convert.ToDecimal(this.txtThree.Text.Trim());
                            packageRates += "," + this.txtThree.Text.Trim();
                            break;
                        case 4:
                            ratioTotal += Convert.ToDecimal(this.txtFour.Text.Trim());
                            packageRates += "," + this.txtFour.Text.Trim();
                            break;
                        case 5:
                            ratioTotal += Convert.ToDecimal(this.txtFive.Text.Trim());
                            packageRates += "," + this.txtFive.Text.Trim();
                            break;
                        case 6:
                            ratioTotal += Convert.ToDecimal(this.txtSix.Text.Trim());
                            packageRates += "," + this.txtSix.Text.Trim();
                            break;
                        case 7:
                            ratioTotal += Convert.ToDecimal(this.txtSeven.Text.Trim());
                            packageRates += "," + this.txtSeven.Text.Trim();
                            break;
                        case 8:
                            ratioTotal += Convert.ToDecimal(this.txtEight.Text.Trim());
                            packageRates += "," + this.txtEight.Text.Trim();
                            break;
                        case 9:
                            ratioTotal += Convert.ToDecimal(this.txtNine.Text.Trim());
                            packageRates += "," + this.txtNine.Text.Trim();
                            break;
                        case 10:
                            ratioTotal += Convert.ToDecimal(this.txtTen.Text.Trim());
                            packageRates += "," + this.txtTen.Text.Trim();
                            break;
                    }
                }
                }
                catch (FormatException)
                {
                    // A box holding non-numeric text aborts the save before the sum check, and
                    // nothing is written.
                    MessageBoxCustom.Show("返现比例必须为数字", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                // The comparison is exact decimal equality. For example, 33.3 + 33.3 + 33.4
                // passes, while 33.3 + 33.3 + 33.3 (99.9) is rejected.
                if (ratioTotal != 100)
                {
                    MessageBoxCustom.Show("套系返现每次消费返现比例之和必须等于100%", "提示消息!", MessageBoxButtons.OK, null);
                }
                else
                {
                    //保存套系返现总张数,返现比例
                    OBLERIX.Model.Model_ErpSystemConfigure model = bll.GetModel("Sconfig_Code", "Proportion");
                    // Rebuilds the value in the same "count|r1,r2,..." format that the show
                    // handler parses. For example, a count of 3 with the string above is saved as
                    // "3|50,30,20".
                    model.Sconfig_Value = this.txtCardsNo.Text.Trim() + "|" + packageRates;
                    // On a failed update the form stays open with its entries intact, so the user
                    // can try again.
                    if (!bll.Update(model, "ID", "=", "ID"))
                    {
                        MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                    }
                    else 
                    {
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK, null);
                        // The form closes only after a successful save.
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Closes without saving, so any edits made since the form was shown are discarded.
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

    }
}
