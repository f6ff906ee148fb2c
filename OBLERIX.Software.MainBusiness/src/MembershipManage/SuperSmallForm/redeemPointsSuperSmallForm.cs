/*
 * Adds points to a member card, or spends points on an item, depending on the window's Text:
 * "赠送积分" selects the add path and any other text selects the redeem path. The caller sets
 * StrNumber, CradNumber, CradName and AdvisablePoints before the form loads, and Load copies the
 * display values into the text boxes. Save checks the input and loads the card's points row by
 * StrNumber. It then adjusts the points, builds a log entry, and runs the row update or insert
 * together with the log insert through ExecuteSqlTran. On closing, the owner is told through
 * RefreshParentForm whether a save succeeded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Software.UI.MembershipManage.SuperSmallForm;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员积分兑换小型窗口
    /// </summary>
    public class RedeemPointsSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.RedeemPointsSuperSmallForm
    {
        #region 变量
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string StrNumber;
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CradNumber;
        /// <summary>
        /// 持卡人
        /// </summary>
        public string CradName;
        /// <summary>
        /// 可用积分
        /// </summary>
        public string AdvisablePoints;

        /// <summary>
        /// Both business objects are used only when saving: the first builds the log insert and the
        /// second loads and writes the card's points row.
        /// </summary>
        OBLERIX.BLL.BLL_ErpMemberCardPointsLOG mcolgbll = new OBLERIX.BLL.BLL_ErpMemberCardPointsLOG();//绑定会员积分日志表
        OBLERIX.BLL.BLL_ErpMemberCardPoints mcpbll = new OBLERIX.BLL.BLL_ErpMemberCardPoints();//绑定会员卡积分表

        /// <summary>
        /// 窗口是否被保存
        /// </summary>
        public bool IsSaveed = false;
        #endregion

        #region 构造
        /// <summary>
        /// 赠送积分，兑换物品
        /// </summary>
        public RedeemPointsSuperSmallForm()
        {

        }
        #endregion

        #region 方法
        /// <summary>
        ///给控件赋初始值
        /// </summary>
        protected override void RedeemPointsSuperSmallForm_Load(object sender, EventArgs e)
        {
            //会员卡持有人
            this.txtHolders.Text = CradName;
            //可用积分
            this.txtUsablePoints.Text = AdvisablePoints;
            //会员卡号
            this.txtCradNumber.Text = CradNumber;
            // The same exact comparison of the title chooses the path in btnSave_Click, so the
            // caller's title must match this text exactly for the add path to apply.
            if (this.Text == "赠送积分")
            {
                labelEx4.Text = "赠送说明:";
                labelEx5.Text = "赠送积分:";
            }
        }

        /// <summary>
        /// 窗口关闭检查
        /// </summary>
        protected override void RedeemPointsSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Owner must be a GoldManagementSmallForm. A different owner type makes the cast
            // throw, and a missing owner makes the next line throw.
            GoldManagementSmallForm frm = (GoldManagementSmallForm)this.Owner;
            frm.RefreshParentForm = IsSaveed;
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in order: empty input first, then the number format, then a dot
            // notice.
            if (this.txtUsePoints.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入你要赠送的积分数量", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            if (!(Command_Validate.IsNumber(this.txtUsePoints.Text.Trim())))
            {
                MessageBoxCustom.Show("积分格式输入错误，积分数量以整数为单位计算", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }
            // This only shows a notice and does not return, so the save continues past it.
            if (this.txtUsePoints.Text.Trim().IndexOf('.') != -1)
            {
                MessageBoxCustom.Show("积分以整数单位计算，你输入的为小数，则自动四会五入为整数", "提示消息!", MessageBoxButtons.OK, null);
            }
            string strInfo = "";
            DateTime nowDate = DateTime.Now;
            //当前操作员id
            string mySystemName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            //声明对象集合
            List<CommandInfo> list = new List<CommandInfo>();
            // mcpOBj is the new log entry. myMcpOBj is the card's points row, looked up by
            // StrNumber rather than by the displayed CradNumber.
            OBLERIX.Model.Model_ErpMemberCardPointsLOG mcpOBj = new Model_ErpMemberCardPointsLOG();
            OBLERIX.Model.Model_ErpMemberCardPoints myMcpOBj = mcpbll.GetModel("Mcps_Number", StrNumber);
            // Chooses between updating and inserting the points row. It is set to false when the
            // fetched row has no positive ID.
            bool pointsRowExists = true;
            if (this.Text == "赠送积分")
            {
                //赠送说明
                if (this.txtRedeemGoods.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("赠送积分，请在赠送说明中输入赠送原由", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }

                if (!(myMcpOBj.ID > 0))
                {
                    pointsRowExists = false;
                    mcpOBj.MPlg_OriginalPoints = 0;//原有积分
                    // When no row exists, the fetched model itself is used as the new row, and
                    // only the card number is set on it here.
                    myMcpOBj.Mcps_Number = StrNumber;//会员卡号
                }
                else
                {
                    mcpOBj.MPlg_OriginalPoints = myMcpOBj.Mcps_AvailablePoints;//原有积分
                }
                // The add path raises both the total and the available points by the same amount;
                // for example, available 120 plus 30 becomes 150.
                myMcpOBj.Mcps_TotalPoints += Convert.ToInt32(this.txtUsePoints.Text.Trim());
                myMcpOBj.Mcps_AvailablePoints += Convert.ToInt32(this.txtUsePoints.Text.Trim());
                myMcpOBj.Mcps_UpdateDateTime = nowDate;
                myMcpOBj.Mcps_UpdateName = mySystemName;
                mcpOBj.MPlg_Type = "1";//操作"类型1：新增，0：消费"
                mcpOBj.MPlg_Remark = "本次" + this.txtRedeemGoods.Text.Trim() + "赠送积分" + this.txtUsePoints.Text.Trim();//备注
                strInfo = "赠送积分成功";
            }
            else
            {
                if (!(myMcpOBj.ID > 0))
                {
                    pointsRowExists = false;
                    mcpOBj.MPlg_OriginalPoints = 0;//原有积分
                }
                else
                {
                    mcpOBj.MPlg_OriginalPoints = myMcpOBj.Mcps_AvailablePoints;//原有积分
                }
                // The balance is checked before the item description. For example, 50 available
                // minus 80 requested gives -30, so the redemption is refused.
                if (myMcpOBj.Mcps_AvailablePoints - Convert.ToInt32(this.txtUsePoints.Text.Trim()) < 0)
                {
                    MessageBoxCustom.Show("你的可用积分不足，兑换失败", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (this.txtRedeemGoods.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("请输入要兑换的物品", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                // Redeeming lowers only the available points; Mcps_TotalPoints is left unchanged.
                myMcpOBj.Mcps_AvailablePoints -= Convert.ToInt32(this.txtUsePoints.Text.Trim());
                myMcpOBj.Mcps_UpdateDateTime = nowDate;
                myMcpOBj.Mcps_UpdateName = mySystemName;
                mcpOBj.MPlg_Type = "0";//操作"类型1：新增，0：消费"
                mcpOBj.MPlg_Remark = "本次兑换物品" + this.txtRedeemGoods.Text.Trim() + "使用积分" + this.txtUsePoints.Text.Trim();//备注
                strInfo = "物品兑换成功";
            }
            mcpOBj.MPlg_Number = StrNumber;//会员卡号
            mcpOBj.MPlg_OrderNumber = "";//单据编号
            // The log stores the balance after the change alongside the balance before it. For
            // example, redeeming 30 from 120 logs an original value of 120 and an existing value
            // of 90.
            mcpOBj.MPlg_ExistingPoints = myMcpOBj.Mcps_AvailablePoints;//剩余积分
            mcpOBj.MPlg_UsePoints = Convert.ToInt32(this.txtUsePoints.Text.Trim());//积分值
            mcpOBj.MPlg_RedeemArticle = this.txtRedeemGoods.Text.Trim();//兑换物品
            mcpOBj.MPlg_CreateDatetime = System.DateTime.Now;// 作业时间
            mcpOBj.MPlg_CreateName = mySystemName;//操作者
            //积分值操作
            if (pointsRowExists == true)
            {
                list.Add(mcpbll.GetUpdateCommandInfo(myMcpOBj, "ID", "=", "ID"));
            }
            else
            {
                list.Add(mcpbll.GetAddCommandInfo(myMcpOBj));

            }
            //会员积分log信息
            list.Add(mcolgbll.GetAddCommandInfo(mcpOBj));
            //执行操作
            if (list.Count > 0)
            {

                // The same confirmation prompt appears on both paths, after every command has been
                // built. Answering No saves nothing and leaves the form open.
                DialogResult powerOP = MessageBoxCustom.Show("确定要赠送吗", "温馨提示", MessageBoxButtons.YesNo);
                if (powerOP == DialogResult.No)
                {
                    return;
                }
                // The points row command and the log insert run as one batch. A positive result
                // sets IsSaveed, which FormClosing then passes on to the owner.
                int result = OBLERIX.BLL.BaseBLL.BaseBLL_ErpMemberCardPoints.ExecuteSqlTran(list);
                if (result > 0)
                {
                    IsSaveed = true;
                    MessageBoxCustom.Show(strInfo, "提示消息!", MessageBoxButtons.OK, null);
                    this.Close();
                }
                else
                {
                    // On failure the form stays open and IsSaveed keeps its current value.
                    MessageBoxCustom.Show("操作失败", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing without saving still runs FormClosing, which reports IsSaveed, still false
            // here, to the owner.
            this.Close();
        }
        #endregion
    }
}
