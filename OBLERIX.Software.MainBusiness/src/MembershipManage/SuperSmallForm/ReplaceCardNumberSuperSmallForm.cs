/*
 * Replaces a member card's number after making sure no active main card or sub-card already uses
 * the new number. The caller fills StrNumber, CradNumber, CradName and AvailablePoints before
 * showing the form. Load copies the display values into the boxes, and Save loads the card by
 * StrNumber. On success the old number joins the used-number history, IsSaveed becomes true and
 * the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data;

using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Software.UI;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public partial class ReplaceCardNumberSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.ReplaceCardNumberSuperSmallForm
    {

        #region 储存登入用户中间变量

        //创建一个会员信息卡操作对象
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        //创建一个副卡实列
        BLL_ErpMemberCardViceCard mcvcbll = new BLL_ErpMemberCardViceCard();


        #endregion

        #region 变量
        /// <summary>
        /// 公开变量
        /// </summary>
        public string StrNumber;
        /// <summary>
        /// Only displayed. The save takes the old number from the loaded card record, not from this
        /// field.
        /// </summary>
        public string CradNumber;
        public string CradName;
        public string AvailablePoints;
        /// <summary>
        /// Stays false unless the update succeeds, so a cancel or a refused check leaves it false.
        /// </summary>
        public bool IsSaveed = false;
        #endregion

        #region  构造函数
        public ReplaceCardNumberSuperSmallForm()
        {

        }
        #endregion

        #region  加载
        protected override void ReplaceCardNumberSuperSmallForm_Load(object sender, EventArgs e)
        {
            this.txtHolders.Text = this.CradName;
            this.txtAvailablePoints.Text = this.AvailablePoints;
            this.txtCradNo.Text = this.CradNumber;
        }
        #endregion

        #region 保存
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty. The saved number is trimmed, so surrounding
            // spaces never reach the stored card number.
            if (this.txtNewCradNo.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入新卡号", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            DataTable cardsInUse;
            // A new number in use by an active main card or active sub-card is refused.
            cardsInUse = mcbll.GetList("Mc_CradNumber='" + this.txtNewCradNo.Text.Trim().Replace("'", "''") + "' and Mc_Status='1'", "ID desc").Tables[0];
            if (cardsInUse.Rows.Count > 0)
            {
                MessageBoxCustom.Show("此卡有在使用，请核对后再保存", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            // Only status '1' rows count in both checks, so numbers of cards in any other status
            // pass and can be reused.
            cardsInUse = mcvcbll.GetList("Mvc_ViceCardNumber='" + this.txtNewCradNo.Text.Trim().Replace("'", "''") + "' and Mvc_Status='1'", "ID desc").Tables[0];
            if (cardsInUse.Rows.Count > 0)
            {
                MessageBoxCustom.Show("此卡有在使用，请核对后再保存", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            DateTime udt = System.DateTime.Now;
            String UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;

            Model_ErpMemberCard mcardinfo = new Model_ErpMemberCard();
            // The card is found by member number, not by its current card number.
            mcardinfo = mcbll.GetModel("Mc_Number", this.StrNumber);
            // Old numbers are kept as a comma-separated list, oldest first: "A" then "A,B" after
            // the second change.
            if (mcardinfo.Mc_UsedNumber.Trim() == "")
            {
                mcardinfo.Mc_UsedNumber = mcardinfo.Mc_CradNumber;
            }
            else
            {
                mcardinfo.Mc_UsedNumber = mcardinfo.Mc_UsedNumber + "," + mcardinfo.Mc_CradNumber;
            }
            mcardinfo.Mc_CradNumber = this.txtNewCradNo.Text.Trim();
            mcardinfo.Mc_UpdateDateTime = udt;
            mcardinfo.Mc_UpdateName = UserName;

            // A single update with no transaction; sub-cards are left unchanged.
            if (!mcbll.Update(mcardinfo, "ID", "=", "ID"))
            {
                // The form stays open with IsSaveed false, so the user can correct the number and
                // save again.
                MessageBoxCustom.Show("换卡失败", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            else
            {
                MessageBoxCustom.Show("换卡成功", "提示消息!", MessageBoxButtons.OK);
                // Set before Close so anything reading it while or after the form closes already
                // sees true.
                this.IsSaveed = true;
                this.Close();
            }

        }
        #endregion

        #region 取消
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here leaves IsSaveed false.
            this.Close();
        }
        #endregion
    }
}
