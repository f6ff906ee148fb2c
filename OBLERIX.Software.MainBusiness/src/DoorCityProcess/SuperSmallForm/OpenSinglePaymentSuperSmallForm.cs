/*
 * Collects one payment for an order and hands it back to the caller as a pipe-separated string in
 * ReturnStr. The caller fills htData with OrdNumber, PackagesAmount and optionally Name1 and
 * Name2, and sets StrType and StrReturnType before showing the form. On show, the payment-method
 * tree is built from the system category table, cached in ustbl. Picking the method whose Tag
 * equals a fixed code opens MemberCardDeductAmountSuperSmallForm at once. Its result comes back
 * either as SQL appended to ReturnStr or as commands in clist, depending on StrReturnType.
 * methodChosenAmount records the amount when the method was picked, and OK refuses if the amount
 * has changed since.
 */
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class OpenSinglePaymentSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.OpenSinglePaymentSuperSmallForm
    {
        /// <summary>
        /// Chooses the name-label layout in the Shown handler.
        /// </summary>
        private string _strtype;
        private string _returnstr = "";
        /// <summary>
        /// 返回值
        /// </summary>
        public string ReturnStr
        {
            get { return _returnstr; }
            set { _returnstr = value; }
        }


        /// <summary>
        /// 主数据
        /// </summary>
        public Hashtable htData = new Hashtable();
        private string _packagesamount = "";
        /// <summary>
        /// 套系数据
        /// </summary>
        public string PackagesAmount
        {
            get { return _packagesamount; }
            set { _packagesamount = value; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public string StrType
        {
            get { return _strtype; }
            set { _strtype = value; }
        }


        /// <summary>
        /// Compared with "sql" by both the card handler and OK. With "sql", the card result is
        /// appended to ReturnStr as a fourth field. With any other value, it travels in clist
        /// instead.
        /// </summary>
        public string StrReturnType = "";


        /// <summary>
        /// Takes the card dialog's command list after a saved deduction when StrReturnType is not
        /// "sql". It is reset to a new empty list whenever a non-card method is picked.
        /// </summary>
        public List<CommandInfo> clist = new List<CommandInfo>();

        /// <summary>
        /// Becomes true only when OK builds ReturnStr. Cancel, and a zero or negative amount, close
        /// the form with it still false.
        /// </summary>
        public bool IsSaveed = false;

        private BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();

        /// <summary>
        /// Holds every system category row, loaded once. The payment root, its children and their
        /// children are all filtered from this one table.
        /// </summary>
        DataTable ustbl = new DataTable();

        public OpenSinglePaymentSuperSmallForm()
        {
            
        }

        private string strfrmReturn = "";
        /// <summary>
        /// The amount parsed when the payment method last changed. It stays 0 until a method is
        /// picked, and also after a failed parse, so OK cannot match it against a positive amount.
        /// </summary>
        private decimal methodChosenAmount = 0;

        /// <summary>
        /// True after the card dialog closed without saving. While the card method stays selected,
        /// this blocks OK.
        /// </summary>
        private bool IsFrmClose = false;

        /// <summary>
        /// The method tree is built first. htData must contain OrdNumber and PackagesAmount,
        /// because ToString on a missing key throws.
        /// </summary>
        protected override void OpenSinglePaymentSuperSmallForm_Shown(object sender, EventArgs e)
        {
            GetMemberNotShowPaymentMethod();


            txtOrderNumber.Text = htData["OrdNumber"].ToString();
            txtAmount.Text = htData["PackagesAmount"].ToString();
            // Name fields are filled only when the key exists and its trimmed value is non-empty,
            // so the designer text stays otherwise.
            if (htData.ContainsKey("Name1") && htData["Name1"].ToString().Trim().Length > 0)
            {
                txtName1.Text = htData["Name1"].ToString().Trim();
            }
            if (htData.ContainsKey("Name2") && htData["Name2"].ToString().Trim().Length > 0)
            {
                txtName2.Text = htData["Name2"].ToString().Trim();
            }

            // Children and Wedding relabel both name fields. Portrait and Service hide the second
            // field. Any other StrType leaves the designer labels unchanged.
            switch (StrType)
            {
                case "Children":
                    lblName1.Text = "宝贝姓名：";
                    lblName2.Text = "家长姓名：";
                    break;
                case "Wedding"://婚纱
                    lblName1.Text = "男宾姓名：";
                    lblName2.Text = "女宾姓名：";
                    break;
                case "Portrait":
                    lblName1.Text = "客户姓名：";
                    lblName2.Visible = false;
                    txtName2.Visible = false;
                    break;
                case "Service":
                    lblName1.Text = "客户姓名：";
                    lblName2.Visible = false;
                    txtName2.Visible = false;
                    break;
            }
        }

        #region 支付方式
        /// <summary>
        /// 获取会员不显示支付方式
        /// </summary>
        private void GetMemberNotShowPaymentMethod()
        {
            // Clears the existing nodes before rebuilding; the category table itself is reused
            // once loaded.
            cmbPaymentMethod.Nodes.Clear();
            if (!(ustbl.Rows.Count > 0))
            {
                ustbl = scbll.GetList("", "ID desc").Tables[0];
            }

            // Finds the payment-method root by a fixed class code. Its direct children become
            // top-level nodes and their children become a second level, so the tree never goes
            // deeper than two levels.
            DataRow[] e = ustbl.Select("Sc_ClassCode = 'BEBACCAFCCEAGAIHH'");
            if (e.Length > 0)
            {
                TreeNode trenod = null;
                DataRow[] row = ustbl.Select(" Sc_ClassParentID ='" + e[0]["ID"].ToString().Trim() + "'");
                for (int i = 0; i < row.Length; i++)
                {
                    trenod = new TreeNode();
                    trenod.Text = row[i]["Sc_ClassName"].ToString();
                    trenod.Tag = row[i]["Sc_ClassCode"].ToString();
                    trenod.Name = row[i]["ID"].ToString();
                    CreateTreeViewDepartmentUser(trenod.Nodes, row[i]["ID"].ToString().Trim());
                    cmbPaymentMethod.TreeView.Nodes.Add(trenod);
                }
            }
            else
            {
                // Without the root category the form closes, but the rest of the Shown handler
                // still runs after this returns.
                MessageBoxCustom.Show("数据库系统配置的‘支付方式’不存在", "提示消息!", MessageBoxButtons.OK);
                this.Close();
            }
        }
        /// <summary>
        /// Adds as child nodes the categories whose Sc_ClassParentID equals the given ID. An empty
        /// ID adds nothing.
        /// </summary>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            //创建该栏目的TreeNode节点列表 
            if (ClassCode != "")
            {
                DataRow[] adr = ustbl.Select("Sc_ClassParentID='" + ClassCode + "'");
                
                if (adr.Length > 0)
                {
                    //创建普通节点
                    TreeNode NodeCaseTmp;
                    for (int i = 0; i < adr.Length; i++)
                    {
                        NodeCaseTmp = new TreeNode();

                        // Each node shows Sc_ClassName, keeps Sc_ClassCode in Tag and the row ID
                        // in Name.
                        NodeCaseTmp.Text = adr[i]["Sc_ClassName"].ToString();//名
                        NodeCaseTmp.Tag = adr[i]["Sc_ClassCode"].ToString();
                        NodeCaseTmp.Name = adr[i]["ID"].ToString();//没有显示
                        nodes.Add(NodeCaseTmp);
                    }
                }
            }
        }
        #endregion

        protected override void txtAmount_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            // An emptied box is reset to "0", so the amount text is never blank after an edit.
            if (txtAmount.Text.Trim() == "")
            {
                txtAmount.Text = "0";
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in order: numeric text, then a positive value, then a chosen method, then
            // an unchanged amount, then a completed card deduction.
            if (txtAmount.Text.Trim() != "")
            {
                if (Command_Validate.IsNumeric(txtAmount.Text))
                {
                    if (Convert.ToDecimal(txtAmount.Text) > 0)
                    {
                        if (cmbPaymentMethod.Text.Trim() != "")
                        {
                            // For example, if the method was picked at 500 and the amount was then
                            // edited to 450, the values differ. The user is told to pick the
                            // method again, which re-runs any card deduction for the new amount.
                            if (methodChosenAmount == Convert.ToDecimal(txtAmount.Text))
                            {
                                // The card method was picked but its dialog closed without saving,
                                // so there is no deduction to return.
                                if (cmbPaymentMethod.Tag.ToString().Trim() == "BEBACCAFEGECFBJFD")
                                {
                                    if (IsFrmClose)
                                    {
                                        MessageBoxCustom.Show("您选择的是储值卡扣款，未成功扣款！", "提示消息!", MessageBoxButtons.OK);
                                        return;
                                    }
                                }

                                if (StrReturnType == "sql")
                                {
                                    // strfrmReturn holds the card-deduction SQL only when a card
                                    // payment succeeded; choosing another method empties it.
                                    ReturnStr = txtAmount.Text.Trim() + "|" + cmbPaymentMethod.Tag.ToString().Trim() + "|" + txtRemark.Text.Trim() + "|" + strfrmReturn;
                                    IsSaveed = true;
                                }
                                else
                                {
                                    // Here ReturnStr has three fields, amount|method code|remark,
                                    // and any card commands are left in clist for the caller.
                                    ReturnStr = txtAmount.Text.Trim() + "|" + cmbPaymentMethod.Tag.ToString().Trim() + "|" + txtRemark.Text.Trim();
                                    IsSaveed = true;
                                }
                            }
                            else
                            {
                                MessageBoxCustom.Show("支付金额有变动，请重新刷卡", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                        else
                        {
                            MessageBoxCustom.Show("请选择支付方式", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    // Reached also when the amount is zero or negative. The form then closes
                    // without saving and ReturnStr is unchanged.
                    this.Close();
                }
                else
                {
                    MessageBoxCustom.Show("收款金额格式输入不正确定", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes with IsSaveed false and ReturnStr unchanged.
            this.Close();
        }

        /// <summary>
        /// 实收多少
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only digits, control keys and a single '.' may be typed; for example, '.' is
            // rejected when the text is already "12.5". Pasted text bypasses this and is caught by
            // the numeric check in OK.
            if (Convert.ToString(e.KeyChar) == ".")
            {
                if (!(txtAmount.Text.Trim().IndexOf('.') == -1))
                {
                    e.Handled = true;
                }
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 支付方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbPaymentMethod_TextChanged(object sender, EventArgs e)
        {
            // Picking the card method opens the deduction dialog immediately for the current
            // amount. The amount must already be above zero, and an early return leaves methodChosenAmount
            // unchanged.
            if (cmbPaymentMethod.Tag.ToString().Trim() == "BEBACCAFEGECFBJFD")
            {
                decimal cardAmount;
                if (txtAmount.Text.Trim() == "" || !decimal.TryParse(txtAmount.Text, out cardAmount) || cardAmount <= 0)
                {
                    MessageBoxCustom.Show("请输入金额", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // The card dialog gets the order number, the current amount and the return type.
                MemberCardDeductAmountSuperSmallForm cardfrm = new MemberCardDeductAmountSuperSmallForm();
                cardfrm.strOrdNumber = htData["OrdNumber"].ToString();
                cardfrm.PaymentAmount = Convert.ToDecimal(txtAmount.Text);
                cardfrm.StrReturnType = StrReturnType;
                cardfrm.ShowDialog();
                // Only a saved card dialog stores its result and clears IsFrmClose. Closing it
                // without saving marks the payment as not deducted.
                if (cardfrm.IsSaveed)
                {
                    if (StrReturnType == "sql")
                    {
                        strfrmReturn = cardfrm.StrReturnSql;
                    }
                    else
                    {
                        clist = cardfrm.clist;
                    }
                    IsFrmClose = false;
                }
                else
                {
                    IsFrmClose = true;
                }
            }
            else
            {
                // Choosing any other method drops a previous card result, so a stale deduction is
                // never returned.
                strfrmReturn = "";
                clist = new List<CommandInfo>();
            }
            // Records the amount for the match in OK. This runs even after an unsaved card dialog,
            // and a failed parse stores 0.
            decimal.TryParse(txtAmount.Text, out methodChosenAmount);
        }
    }
}
